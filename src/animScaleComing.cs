/*
 * Scales a piece and its sibling "piecesShadow" up from zero to full size, or shrinks them to zero
 * when scaleDown is set. Start sets the first scale and the target, and Update eases toward it
 * with SmoothDamp each frame.
 */
using UnityEngine;

public class animScaleComing : MonoBehaviour
{
    private Transform thisTransform;
    private Transform thisShadowTransform;
    private float animValue;
    private float animVel;
    private float animTarget;
    public bool scaleDown;

    private void Start()
    {
        thisTransform = transform;
        thisShadowTransform = transform.parent.Find("piecesShadow");
        if(!scaleDown) //scale up
        {
            animValue = 0f;
            animTarget = 1f;
            thisTransform.localScale = new Vector3(animValue, animValue, animValue);
            thisShadowTransform.localScale = new Vector3(animValue, animValue, animValue);
        }
        else
        {
            // Starting at 2 while the scale stays at 1 delays the visible shrink until SmoothDamp
            // brings the value below 1.
            animValue = 2f;
            animTarget = 0f;
            thisTransform.localScale = new Vector3(1f, 1f, 1f);
            thisShadowTransform.localScale = new Vector3(1f, 1f, 1f);
        }
        

        // Removes only this component after two seconds, so the object keeps whatever scale it had
        // reached.
        Destroy(this, 2f);
    }
    private void Update()
    {
        if(!scaleDown)
        {
            animValue = Mathf.SmoothDamp(animValue, animTarget, ref animVel, 0.2f);
        }
        else
        {
            animValue = Mathf.SmoothDamp(animValue, animTarget, ref animVel, 0.4f);
        }
        if(!float.IsNaN(animValue))
        {
            if (!scaleDown)
            {
                thisTransform.localScale = new Vector3(animValue, animValue, animValue);
                thisShadowTransform.localScale = new Vector3(animValue, animValue, animValue);
            }
            else
            {
                if (animValue <= 1f)
                {
                    // The piece keeps its height and flattens on X and Z only, while the shadow
                    // shrinks on all three axes.
                    thisTransform.localScale = new Vector3(animValue, 1f, animValue);
                    thisShadowTransform.localScale = new Vector3(animValue, animValue, animValue);
                }

            }
        }
        
    }
}

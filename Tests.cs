/*
 * Checks animScaleComing on a piece whose parent also holds a sibling named piecesShadow, in both
 * scaling modes, stepping frames until the component destroys itself within 120 frames.
 */
using UnityEngine;
using Xunit;

public class Tests
{
    private Transform piece, shadow;

    public Tests()
    {
        var parent = new Transform("pieces");
        piece = new("piece", parent);
        shadow = new("piecesShadow", parent);
    }

    [Fact]
    public void ScalesUpThenRemovesItself()
    {
        var component = new animScaleComing { transform = piece };
        component.Frame();
        Assert.InRange(shadow.localScale.x, 0f, 0.05f);
        for (int i = 1; i < 120; i++) component.Frame();
        Assert.True(component.destroyed);
        Assert.Equal(1f, piece.localScale.y, 0.001f);
        Assert.Equal(1f, shadow.localScale.z, 0.001f);
        // A destroyed component skips Frame, so this scale must survive the next call untouched.
        piece.localScale = new Vector3(5f, 5f, 5f);
        component.Frame();
        Assert.Equal(5f, piece.localScale.x);
    }

    [Fact]
    public void HoldsThenFlattensAndShrinksShadow()
    {
        var component = new animScaleComing { transform = piece, scaleDown = true };
        component.Frame();
        // In scaleDown mode the shadow starts at full size, unlike the scale-up case.
        Assert.Equal(1f, shadow.localScale.x);
        for (int i = 1; i < 120; i++) component.Frame();
        Assert.True(component.destroyed);
        // These three axes must all end near zero while the piece's y scale stays at 1.
        Assert.InRange(piece.localScale.x + piece.localScale.z + shadow.localScale.y, 0f, 0.01f);
        Assert.Equal(1f, piece.localScale.y);
    }
}

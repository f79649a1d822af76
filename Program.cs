/*
 * Steps an animScaleComing on a piece with a sibling shadow until it destroys itself, printing
 * both scales every 12 frames; argument down sets scaleDown.
 */
using System;
using UnityEngine;

var parent = new Transform("pieces");
Transform piece = new("piece", parent), shadow = new("piecesShadow", parent);
var component = new animScaleComing { transform = piece, scaleDown = args is ["down", ..] };
for (int frame = 0; !component.destroyed; frame++)
{
    component.Frame();
    if (frame % 12 == 0) Console.WriteLine($"{(frame + 1) * MonoBehaviour.frameTime:F2}s piece {piece.localScale} shadow {shadow.localScale}");
}

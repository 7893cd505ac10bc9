/*
 * Casts a Transform to RectTransform; a plain Transform throws InvalidCastException, and null
 * stays null.
 */
using UnityEngine;

public static class TransformExtensions
{
	public static RectTransform GetAsRectTransform(this Transform transform)
	{
		return (RectTransform)transform;
	}
}

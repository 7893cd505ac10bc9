/*
 * Awake stores this menu in the static Menus.instance, overwriting any earlier one.
 */
using UnityEngine;

public class Menus : MonoBehaviour
{
	public static Menus instance;

	void Awake()
	{
		instance = this;
	}
}

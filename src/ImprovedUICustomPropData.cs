/*
 * Empty data type held by each ImprovedUICustomProp; it declares no members.
 */
using UnityEngine;

public class ImprovedUICustomPropData
{
}

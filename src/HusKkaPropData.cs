/*
 * Empty data type passed to HusKkaProp.SetData; it declares no members.
 */
using UnityEngine;

public class HusKkaPropData
{

}

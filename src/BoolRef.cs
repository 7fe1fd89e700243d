/*
 * Wraps a single bool in a class so it can be shared by reference.
 */
using UnityEngine;

public class BoolRef {

	public bool value;

}

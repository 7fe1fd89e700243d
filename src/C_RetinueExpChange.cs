/*
 * Wraps a list of C_RetinueExpInfo entries that starts empty rather than null.
 */
using System.Collections.Generic;

public class C_RetinueExpChange
{
    public List<C_RetinueExpInfo> retinueExpInfoList = new List<C_RetinueExpInfo>();
}

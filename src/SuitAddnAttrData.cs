/*
 * Plain data holder for suit entries: goods and suit ids, a list of parts, and two nested
 * uint-keyed attribute maps.
 */
using System.Collections.Generic;
using UnityEngine;

public class SuitAddnAttrData
{
    public uint goodsID;
    public uint suitID;
    public List<uint> parts = new List<uint>();
    public Dictionary<uint, Dictionary<uint, uint>> addn_attr = new Dictionary<uint, Dictionary<uint, uint>>();
    public Dictionary<uint, Dictionary<uint, uint>> multi_attr = new Dictionary<uint, Dictionary<uint, uint>>();
}

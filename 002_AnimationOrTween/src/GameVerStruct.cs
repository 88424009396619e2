/*
 * Holds a four-part dotted version number, built from four ints or parsed from a string, and
 * compares two versions part by part starting with the first.
 */
using UnityEngine;

public class GameVerStruct
{
    public int verpos1;
    public int verpos2;
    public int verpos3;
    public int verpos4;
    public GameVerStruct(int v1, int v2, int v3, int v4)
    {
        verpos1 = v1;
        verpos2 = v2;
        verpos3 = v3;
        verpos4 = v4;
    }

    public GameVerStruct(string ver)
    {
        // Needs at least four dot-separated integer parts: fewer parts throw
        // IndexOutOfRangeException, a non-numeric part makes int.Parse throw, and any part after
        // the fourth is ignored.
        string[] strArray = ver.Split('.');
        verpos1 = int.Parse(strArray[0]);
        verpos2 = int.Parse(strArray[1]);
        verpos3 = int.Parse(strArray[2]);
        verpos4 = int.Parse(strArray[3]);
    }
    public int ToMarkInt()
    {
        return verpos4 + verpos3 * 10 + verpos2 * 100 + verpos1 * 1000;
    }
    new public string ToString()
    {
        return verpos1 + "." + verpos2 + "." + verpos3 + "." + verpos4;
    }

    // @return {1:this>ver, 0:this == ver, -1:this < ver}
    public int isBiggerThan(GameVerStruct ver)
    {
        if (verpos1 > ver.verpos1) return 1;
        if (verpos1 < ver.verpos1) return -1;

        if (verpos2 > ver.verpos2) return 1;
        if (verpos2 < ver.verpos2) return -1;

        if (verpos3 > ver.verpos3) return 1;
        if (verpos3 < ver.verpos3) return -1;

        if (verpos4 > ver.verpos4) return 1;
        if (verpos4 < ver.verpos4) return -1;

        return 0;
    }

}

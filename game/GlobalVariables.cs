/*
 * Holds per-character values: closeness scores, sprite arrays, three food strings each, and the
 * name of the current character.
 */
using UnityEngine;

public class GlobalVariables : MonoBehaviour
{
    // variables containing persistent data (closeness, current character, properties)
    public int derekCloseness;
    public int auntBCloseness;
    public int marcusCloseness;
    public int grannyCloseness;
    public Sprite[] derekSprites;
    public Sprite[] auntBSprites;
    public Sprite[] marcusSprites;
    public Sprite[] grannySprites;
    /// <summary>
    /// The two selection screens read these food strings, each through its own reference, and copy
    /// them into their nodeName1–3.
    /// </summary>
    public string derekFood1;
    public string derekFood2;
    public string derekFood3;
    public string auntBFood1;
    public string auntBFood2;
    public string auntBFood3;
    public string marcusFood1;
    public string marcusFood2;
    public string marcusFood3;
    public string grannyFood1;
    public string grannyFood2;
    public string grannyFood3;
    public string currentCharacter;
}

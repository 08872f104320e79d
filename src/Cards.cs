/*
 * Holds one card's name, description, sprite, two groups of four integers (suffixed 1 and 2) and
 * two further strings. The constructor sets each property from its thirteen arguments, and every
 * property stays publicly settable afterwards.
 */
using UnityEngine;

[System.Serializable]
public class Cards
{
    /// <summary>
    /// Arguments map by position, w1–a1 then w2–a2. Since all eight are int, swapping two of them
    /// still compiles but silently swaps the values.
    /// </summary>
    public Cards(string n, string d, Sprite img, int w1, int m1, int p1, int a1, int w2, int m2, int p2, int a2, string fB, string sB)
    {
        Name = n;
        Desc = d;
        Image = img;
        CWord1 = w1;
        CMoney1 = m1;
        CPeople1 = p1;
        CArmy1 = a1;
        CWord2 = w2;
        CMoney2 = m2;
        CPeople2 = p2;
        CArmy2 = a2;
        fText = fB;
        sText = sB;
    }
    public string Name { get; set; }
    public string Desc { get; set; }
    public Sprite Image { get; set; }
    public int CWord1 { get; set; }
    public int CMoney1 { get; set; }
    public int CPeople1 { get; set; }
    public int CArmy1 { get; set; }
    public int CWord2 { get; set; }
    public int CMoney2 { get; set; }
    public int CPeople2 { get; set; }
    public int CArmy2 { get; set; }
    public string fText { get; set; }
    public string sText { get; set; }

}

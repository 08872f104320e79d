/*
 * Holds the data for one card: a name, a description, a sprite, two parallel sets of four integers
 * (suffixes 1 and 2) and two strings. The constructor sets every value, and each one stays
 * publicly settable afterwards.
 */
using UnityEngine;


public class CardsEN
{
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

    /// <summary>
    /// Arguments map by position: w1, m1, p1 and a1 fill the set ending in 1, w2 to a2 fill the set
    /// ending in 2, fB goes to fText and sB to sText.
    /// </summary>
    public CardsEN(string n, string d, Sprite img, int w1, int m1, int p1, int a1, int w2, int m2, int p2, int a2, string fB, string sB)
    {
        this.Name = n;
        this.Desc = d;
        this.Image = img;
        this.CWord1 = w1;
        this.CMoney1 = m1;
        this.CPeople1 = p1;
        this.CArmy1 = a1;
        this.CWord2 = w2;
        this.CMoney2 = m2;
        this.CPeople2 = p2;
        this.CArmy2 = a2;
        fText = fB;
        sText = sB;
    }
}

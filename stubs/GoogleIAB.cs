// Stand-in for the in-app billing plug-in: there is no store here. The start fills the catalogue
// (sku to price); while it is empty the store counts as not reached. Nothing is ever paid.
using System.Collections.Generic;
using System.Globalization;
using UnityEngine;

class GoogleIAB
{
    public static Dictionary<string, float> catalogue = new Dictionary<string, float>();

    public class ItemInfo
    {
        public string formattedPrice;
    }

    public static GoogleIAB Instance()
    {
        return catalogue.Count == 0 ? null : new GoogleIAB();
    }

    public float GetItemPrice(string sku)
    {
        return catalogue[sku];
    }

    public ItemInfo GetItemInfo(string sku)
    {
        return new ItemInfo { formattedPrice = "€ " + GetItemPrice(sku).ToString("0.00", CultureInfo.InvariantCulture) };
    }

    public void Purchase(string sku)
    {
        Debug.Log("Purchase " + sku + ": not paid, nothing granted");
    }
}

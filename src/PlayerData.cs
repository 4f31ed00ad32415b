// What the player owns: bags as ids with quantities.
using System.Collections.Generic;

public class PlayerData
{
    public static readonly PlayerData Instance = new PlayerData();

    public class ProductInfo { public string id; public int quantity; }

    public List<ProductInfo> bags = new();

    public ProductInfo GetBagsInfo(string id)
    {
        return bags.Find(bag => bag.id == id);
    }
}

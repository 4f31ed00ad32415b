// A bag as the configuration describes it.
public class BagData
{
    public enum BagCategory { common, premium, vip, commonPromo, premiumPromo, vipPromo }

    public string id;
}

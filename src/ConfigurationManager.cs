// The game's configuration: the bag of each category.
public class ConfigurationManager
{
    public static readonly ConfigurationManager Instance = new ConfigurationManager();

    public BagData GetBagInfo(BagData.BagCategory category)
    {
        return new BagData { id = "bag_" + category };
    }
}

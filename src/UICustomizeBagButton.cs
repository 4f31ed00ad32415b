/*
 * Sums the player's owned bags over six categories into a badge count, and toggles the button
 * together with its rays effect. On press it sends equipped items to the server and hands itself
 * to the active customize page. The badge only changes when Setup is called again.
 */
using UnityEngine;
using UnityEngine.UI;

public class UICustomizeBagButton : MonoBehaviour
{
    public Image icon;
    public Text tfMore;
    public GameObject badgeGo;
    public Text tfBadgeLabel;
    public Button button;
    public GameObject raysRoot;

    public void Setup()
    {
        tfMore.text = LocalizationManager.Instance.GetLocaleString("items_bags");
        // Each category's bag id comes from configuration and is looked up in player data; a
        // category the player has no entry for counts as zero.
        PlayerData.ProductInfo commonBag = PlayerData.Instance.GetBagsInfo(ConfigurationManager.Instance.GetBagInfo(BagData.BagCategory.common).id);
        int commonCount = commonBag != null ? commonBag.quantity : 0;
        PlayerData.ProductInfo premiumBag = PlayerData.Instance.GetBagsInfo(ConfigurationManager.Instance.GetBagInfo(BagData.BagCategory.premium).id);
        int premiumCount = premiumBag != null ? premiumBag.quantity : 0;
        PlayerData.ProductInfo vipBag = PlayerData.Instance.GetBagsInfo(ConfigurationManager.Instance.GetBagInfo(BagData.BagCategory.vip).id);
        int vipCount = vipBag != null ? vipBag.quantity : 0;

        PlayerData.ProductInfo commonPromoBag = PlayerData.Instance.GetBagsInfo(ConfigurationManager.Instance.GetBagInfo(BagData.BagCategory.commonPromo).id);
        int commonPromoCount = commonPromoBag != null ? commonPromoBag.quantity : 0;
        PlayerData.ProductInfo premiumPromoBag = PlayerData.Instance.GetBagsInfo(ConfigurationManager.Instance.GetBagInfo(BagData.BagCategory.premiumPromo).id);
        int premiumPromoCount = premiumPromoBag != null ? premiumPromoBag.quantity : 0;
        PlayerData.ProductInfo vipPromoBag = PlayerData.Instance.GetBagsInfo(ConfigurationManager.Instance.GetBagInfo(BagData.BagCategory.vipPromo).id);
        int vipPromoCount = vipPromoBag != null ? vipPromoBag.quantity : 0;

        // Example: 2 common, 1 vip and 3 commonPromo give 6, shown as "6"; a total of 0 hides the
        // badge and leaves its old label text.
        int count = commonCount + premiumCount + vipCount + commonPromoCount + premiumPromoCount + vipPromoCount;

        badgeGo.SetActive(count > 0);
        if (count > 0)
        {
            tfBadgeLabel.text = count.ToString();
        }
    }

    public void UpdateStatus()
    {

    }

    public void SetInteractable( bool value )
    {
        button.interactable = value;
        // Rays are shown only while the button accepts presses.
        raysRoot.SetActive( value );
    }

    public void Signal_OnPressed()
    {
        // While input is not valid, a press plays no sound and makes no server call.
        if(UIRoot.IsInputValid == false) return;
        GameAudioManager.Instance.PlaySound("click", false);

        ServerConnection.Instance.SendEquippedItems();

        // Requires the active page to carry a UICustomizePage component.
        UIManager.Instance.ActivePage.GetComponent<UICustomizePage>().OnCustomizeBagClick( this );
    }

    public void Signal_OnOver()
    {}

    public void Signal_OnOut()
    {}

    void OnPointerEnterDetection()
    {
        Signal_OnOver();
    }
    void OnPointerExitDetection()
    {
        Signal_OnOut();
    }
}

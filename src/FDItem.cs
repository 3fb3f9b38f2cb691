/// <summary>
/// Copies gender, dress-on state, expiry and fashion ID from one shop config item.
/// </summary>
public class FDItem
{
    public uint _gender;
    public bool _isDressOn;
    public bool _isTry;
    public bool _isExpired;
    public uint _fashionID;

    public FDItem()
    {
    }

    public void init(FashionShopConfigItem item)
    {
        _gender = item.getGender();
        _isDressOn = item.isDressOn();
        _isTry = false;
        // Expired is the inverse of the item being in date.
        _isExpired = !item.isInDate();
        _fashionID = item._fashionID;
    }
}

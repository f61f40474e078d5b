/// <summary>
/// The coins, and the next hint's price: 1, then one more for each hint bought.
/// </summary>
public class HintsSystem
{
    public int AvailableCoins { get; set; }
    public int NextHintCost { get; private set; } = 1;
    public bool CanBuyNextHint { get { return AvailableCoins >= NextHintCost; } }

    public void RevealHint()
    {
        if (!CanBuyNextHint)
            return;
        AvailableCoins -= NextHintCost;
        NextHintCost++;
    }
}

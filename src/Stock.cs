/*
 * Holds one stock quote: ticker and names as strings, the latest, lowest and highest prices, two
 * volume figures and the change rate as decimals, and an update time as text. Nothing enforces
 * that lowest is at most latest or that latest is at most highest; the values are stored exactly
 * as set.
 */
namespace ZenroTix
{
    public class Stock
    {
        string _ticker;
        string _name;
        string _fullName;
        decimal _latest;
        decimal _lowest;
        decimal _highest;
        decimal _volumeLot;
        decimal _volumeTry;
        decimal _changeRate;
        string _updateDate;

        public string ticker { get => _ticker; set => _ticker = value; }
        public string name { get => _name; set => _name = value; }
        public string full_name { get => _fullName; set => _fullName = value; }
        public decimal latest { get => _latest; set => _latest = value; }
        public decimal lowest { get => _lowest; set => _lowest = value; }
        public decimal highest { get => _highest; set => _highest = value; }
        public decimal volume_lot { get => _volumeLot; set => _volumeLot = value; }
        public decimal volume_try { get => _volumeTry; set => _volumeTry = value; }
        public decimal change_rate { get => _changeRate; set => _changeRate = value; }
        public string update_date { get => _updateDate; set => _updateDate = value; }
    }
}

namespace ZenroTix
{
    /// <summary>
    /// Holds one index quote: a name, the latest value and its change rate as decimals, and an
    /// update time kept as an unparsed string.
    /// </summary>
    public class Bist
    {
        string _full_name;
        decimal _latest;
        decimal _changeRate;
        string _updateDate;        
       
        public string full_name { get => _full_name; set => _full_name = value; }
        public decimal latest { get => _latest; set => _latest = value; }
        public decimal change_rate { get => _changeRate; set => _changeRate = value; }
        public string update_date { get => _updateDate; set => _updateDate = value; }
    }
}

/*
 * Holds one currency quote: code and full name, selling, buying and change rate as decimals, and
 * the update time as unparsed text. The properties only pass values through to their fields.
 */
namespace ZenroTix
{
    public class Dovizcom
    {
        string _code;
        string _fullName;
        decimal _selling;
        decimal _buying;
        decimal _changeRate;
        string _updateDate;
      
        public string code { get => _code; set => _code = value; }
        public string full_name { get => _fullName; set => _fullName = value; }
        public decimal selling { get => _selling; set => _selling = value; }
        public decimal buying { get => _buying; set => _buying = value; }
        public decimal change_rate { get => _changeRate; set => _changeRate = value; }
        public string update_date { get => _updateDate; set => _updateDate = value; }
    }
}

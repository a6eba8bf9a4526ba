/*
 * Holds one gold price record as plain mutable state. Each private field is read and written only
 * through the public property beside it, with no validation or logic between them.
 */
namespace ZenroTix
{
    public class Altin
    {
        /// <summary>
        /// Decimal fields default to 0 and string fields to null until a setter runs, so an unset
        /// price reads as 0 rather than as missing.
        /// </summary>
        decimal _selling;
        string _updateDate;
        string _gold;
        string _source;
        decimal _buying;
        decimal _changeRate;
        string _name;
        string _fullName;
        string _shortName;
        string _sourceName;
        string _sourceFullName;        
       
        public decimal selling { get => _selling; set => _selling = value; }
        /// <summary>
        /// The update time stays a string; nothing here parses or checks its format.
        /// </summary>
        public string update_date { get => _updateDate; set => _updateDate = value; }
        public string gold { get => _gold; set => _gold = value; }
        public string source { get => _source; set => _source = value; }
        public decimal buying { get => _buying; set => _buying = value; }
        public decimal change_rate { get => _changeRate; set => _changeRate = value; }
        public string name { get => _name; set => _name = value; }
        public string full_name { get => _fullName; set => _fullName = value; }
        public string short_name { get => _shortName; set => _shortName = value; }
        public string source_name { get => _sourceName; set => _sourceName = value; }
        public string source_full_name { get => _sourceFullName; set => _sourceFullName = value; }        
    }
}

/*
 * Holds one quote record broad enough for both currencies and crypto coins. Codes and names are
 * strings; prices, rank, volume, market cap and supply figures are decimals; content and a video
 * id are text. Each private field is reached only through its public property, and the class does
 * no conversion or checking.
 */
namespace ZenroTix
{
    public class DailyDoviz
    {
        //criptoparalar
        string _code;
        string _currency;
        string _fullname;
        string _name;
        decimal _selling;
        decimal _buying;
        decimal _changeRate;
        string _updateDate;
       
        decimal _latest;
        decimal _koinim;
        string _symbol;
        /// <summary>
        /// Rank is a decimal like the amounts, so a fractional value is accepted as is.
        /// </summary>
        decimal _rank;
        decimal _volume;
        decimal _marketCap; 
        decimal _available_supply; 
        decimal _max_supply; 
        decimal _total_supply;
        /// <summary>
        /// This string is independent of the decimal selling field; setting one never updates the
        /// other, so callers must keep both in step themselves.
        /// </summary>
        string _sellingTRY;


        /// <summary>
        /// Likewise separate from the decimal volume. A formatted text here and the numeric volume
        /// can disagree if only one of them is set.
        /// </summary>
        string _volume_str;
        string _content;
        string _video_id;
        public string code { get => _code; set => _code = value; }
        public string currency { get => _currency; set => _currency = value; }
        public string full_name { get => _fullname; set => _fullname = value; }
        public string name { get => _name; set => _name = value; }
        public decimal selling { get => _selling; set => _selling = value; }
        public decimal buying { get => _buying; set => _buying = value; }
        public decimal change_rate { get => _changeRate; set => _changeRate = value; }
        public string update_date { get => _updateDate; set => _updateDate = value; }
        public decimal latest { get => _latest; set => _latest = value; }
        public decimal koinim { get => _koinim; set => _koinim = value; }
        public string symbol { get => _symbol; set => _symbol = value; }
        public decimal rank { get => _rank; set => _rank = value; }
        public decimal volume { get => _volume; set => _volume = value; }
        public decimal market_cap { get => _marketCap; set => _marketCap = value; }
        public decimal available_supply { get => _available_supply; set => _available_supply = value; }
        public decimal max_supply { get => _max_supply; set => _max_supply = value; }
        public decimal total_supply { get => _total_supply; set => _total_supply = value; }
        public string selling_try { get => _sellingTRY; set => _sellingTRY = value; }
        public string volume_str { get => _volume_str; set => _volume_str = value; }
        public string content { get => _content; set => _content = value; }
        public string video_id { get => _video_id; set => _video_id = value; }
    }
}

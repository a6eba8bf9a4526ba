/*
 * Holds one stock row mostly as display text, with prices, volumes and rate as strings, beside
 * border, padding and icon styling. It is the only row class here that also keeps a numeric rate,
 * oranReel. All properties simply pass values through to their fields.
 */
namespace ZenroTix
{
    public class StockTask
    {
        string _birim;
        string _name;
        string _fullName;
        string _ensonF;
        string _endusukF;
        string _enyuksekF;
        string _hacimLotF;
        string _hacimTLF;


        string _oran;
        /// <summary>
        /// oranReel is a decimal kept apart from the string oran; setting either never changes the
        /// other, so code that needs both must set both.
        /// </summary>
        decimal _oranReel;
        string _tarih;
        string _borderRight;
        string _paddingRight;
        string _paddingLeft;
        string _icon;
        string _iconColor;
        string _hisseKodu;
        /// <summary>
        /// Property names differ from field names: enson maps to _ensonF, hacimTL to _hacimTLF, and
        /// code to _hisseKodu.
        /// </summary>
        public string parabirim { get => _birim; set => _birim = value; }
        public string name { get => _name; set => _name = value; }
        public string full_name { get => _fullName; set => _fullName = value; }
        public string enson { get => _ensonF; set => _ensonF = value; }
        public string endusuk { get => _endusukF; set => _endusukF = value; }
        public string enyuksek { get => _enyuksekF; set => _enyuksekF = value; }
        public string hacimLot { get => _hacimLotF; set => _hacimLotF = value; }
        public string hacimTL { get => _hacimTLF; set => _hacimTLF = value; }
        public string oran { get => _oran; set => _oran = value; }

        public string borderRight { get => _borderRight; set => _borderRight = value; }
        public string paddingRight { get => _paddingRight; set => _paddingRight = value; }
        public string paddingLeft { get => _paddingLeft; set => _paddingLeft = value; }
        public string Icon { get => _icon; set => _icon = value; }
        public string IconColor { get => _iconColor; set => _iconColor = value; }
        public decimal oranReel { get => _oranReel; set => _oranReel = value; }
        public string tarih { get => _tarih; set => _tarih = value; }
        public string code { get => _hisseKodu; set => _hisseKodu = value; }
    }
}

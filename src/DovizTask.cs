/*
 * Holds one currency row as display text: code, average amount, rate and date are strings,
 * together with border, padding and icon styling values, all plain get and set properties.
 */
namespace ZenroTix
{
    public class DovizTask
    {
        string _birim;
        string _ortTutar;
        string _oran;
        string _tarih;
        string _borderRight;
        string _paddingRight;
        string _paddingLeft;
        string _icon;
        string _iconColor;
        string _kurkodu;
        public string parabirim { get => _birim; set => _birim = value; }
        public string ortTutar { get => _ortTutar; set => _ortTutar = value; }
        public string oran { get => _oran; set => _oran = value; }
        public string tarih { get => _tarih; set => _tarih = value; }
        public string borderRight { get => _borderRight; set => _borderRight = value; }
        public string paddingRight { get => _paddingRight; set => _paddingRight = value; }
        public string paddingLeft { get => _paddingLeft; set => _paddingLeft = value; }
        public string Icon { get => _icon; set => _icon = value; }
        public string IconColor { get => _iconColor; set => _iconColor = value; }
        /// <summary>
        /// The code property writes _kurkodu rather than a field named after itself, so search for
        /// that backing field when tracing uses.
        /// </summary>
        public string code { get => _kurkodu; set => _kurkodu = value; }
    }
}

/*
 * Holds one crypto row as display text, with every value, price and volume included, stored as a
 * string beside border, padding and icon styling. Properties pass values straight to their fields
 * with no checks.
 */
namespace ZenroTix
{
    public class KriptoTask
    {
        //Kod
        string _birim;
        //Adi
        string _fullName;
        //Fiyat
        string _ortTutar;
        //Hacim
        string _hacim;
        //Ortalama Degisim
        string _oran;
        //Son Guncelleme
        string _tarih;

        string _borderRight;
        string _paddingRight;
        string _paddingLeft;
        string _icon;
        string _iconColor;
        string _kriptoKodu;
        public string parabirim { get => _birim; set => _birim = value; }
        /// <summary>
        /// This property is spelled fullname, unlike full_name on the quote classes, so any
        /// matching by name between the two must account for that.
        /// </summary>
        public string fullname { get => _fullName; set => _fullName = value; }
        public string ortTutar { get => _ortTutar; set => _ortTutar = value; }
        public string hacim { get => _hacim; set => _hacim = value; }
        public string oran { get => _oran; set => _oran = value; }
        public string tarih { get => _tarih; set => _tarih = value; }
        public string borderRight { get => _borderRight; set => _borderRight = value; }
        public string paddingRight { get => _paddingRight; set => _paddingRight = value; }
        public string paddingLeft { get => _paddingLeft; set => _paddingLeft = value; }
        public string Icon { get => _icon; set => _icon = value; }
        public string IconColor { get => _iconColor; set => _iconColor = value; }
        public string code { get => _kriptoKodu; set => _kriptoKodu = value; }
    }
}

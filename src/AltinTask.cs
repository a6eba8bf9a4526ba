/*
 * Holds one gold row entirely as text, with prices and rate included as strings, next to border,
 * padding and icon styling values. Each value is set and read through a matching public property.
 */
namespace ZenroTix
{
    public class AltinTask
    {
        //Kod
        string _birim;
        //Alis
        string _alis;
        //Satis
        string _satis;
        //Oran
        string _oran;
        //Tarih
        string _tarih;
        //Kenarlik
        string _borderRight;
        string _paddingRight;
        string _paddingLeft;
        string _icon;
        string _iconColor;
        string _altinKodu;
        /// <summary>
        /// The names do not line up one to one: parabirim stores into _birim and code stores into
        /// _altinKodu, so trace uses by the property name.
        /// </summary>
        public string parabirim { get => _birim; set => _birim = value; }
        public string Alis { get => _alis; set => _alis = value; }
        public string Satis { get => _satis; set => _satis = value; }
        public string oran { get => _oran; set => _oran = value; }
        public string tarih { get => _tarih; set => _tarih = value; }
        //Kenarlik
        public string borderRight { get => _borderRight; set => _borderRight = value; }
        /// <summary>
        /// Like the other styling properties, this is free text; nothing here checks it or turns it
        /// into a layout value.
        /// </summary>
        public string paddingRight { get => _paddingRight; set => _paddingRight = value; }
        public string paddingLeft { get => _paddingLeft; set => _paddingLeft = value; }
        public string Icon { get => _icon; set => _icon = value; }
        public string IconColor { get => _iconColor; set => _iconColor = value; }
        public string code { get => _altinKodu; set => _altinKodu = value; }
    }
}

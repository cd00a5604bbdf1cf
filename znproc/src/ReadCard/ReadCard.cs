using System.Windows.Forms;

namespace znproc.ReadCard
{
    /// <summary>The fields read from an ID card or visit card.</summary>
    public class CardModel
    {
        public string sfzh { get; set; }
        public string xm { get; set; }
        public string xb { get; set; }
        public string mz { get; set; }
        public string csrq { get; set; }
        public string dz { get; set; }
    }

    /// <summary>
    /// Card-reader control placed on forms: ReadCardIcSfz reads the card on the reader and keeps
    /// its fields in the control's properties.
    /// </summary>
    public class ReadCard : UserControl
    {
        public CardModel _cardModel { get; set; }
        public string _csrq { get; set; }
        public string _dz { get; set; }
        public Control _focus { get; set; }
        public string _kh { get; set; }
        /// <summary>Whether a card number typed into _focus is taken on Enter.</summary>
        public bool _khenter { get; set; }
        public string _mz { get; set; }
        public string _nl { get; set; }
        public string _qfjg { get; set; }
        public string _sfzh { get; set; }
        public string _xb { get; set; }
        public string _xm { get; set; }
        public string _xplj { get; set; }
        public string _yxrq { get; set; }

        /// <summary>Reads the IC or ID card on the reader; null when no card is there.</summary>
        public CardModel ReadCardIcSfz()
        {
            CardModel card = CardReaderDevice.Read();
            if (card == null) return null;
            _cardModel = card;
            _sfzh = card.sfzh;
            _kh = card.sfzh;
            _xm = card.xm;
            _xb = card.xb;
            _mz = card.mz;
            _csrq = card.csrq;
            _dz = card.dz;
            return card;
        }
    }
}

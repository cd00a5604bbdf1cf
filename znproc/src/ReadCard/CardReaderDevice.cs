// Stand-in for the ID-card / visit-card reader device (not the vendor's reader driver). A card lies
// on the reader while the file readcard.txt is in the start-up folder; its one line holds the card
// fields separated by '|': ID number|name|sex|nation|birth date|address. Reading takes the card off
// (the file is removed), so each card is read once.
using System.IO;
using System.Windows.Forms;

namespace znproc.ReadCard
{
    internal static class CardReaderDevice
    {
        internal static string CardFile => Path.Combine(Application.StartupPath, "readcard.txt");

        /// <summary>Returns the card on the reader, or null when none lies there.</summary>
        internal static CardModel Read()
        {
            if (!File.Exists(CardFile)) return null;
            string[] f = File.ReadAllText(CardFile).Trim().Split('|');
            File.Delete(CardFile);
            string Field(int i) => f.Length > i ? f[i].Trim() : "";
            return new CardModel { sfzh = Field(0), xm = Field(1), xb = Field(2), mz = Field(3), csrq = Field(4), dz = Field(5) };
        }
    }
}

using BelteRen;
using BelteRen.Model;

namespace LanvoVio.UI
{
    /// <summary>
    /// Gives the dialogs and controls of this library the softphone and the CTI utilities the
    /// application sets at start.
    /// </summary>
    public class LanvoVioUI
    {
        private static readonly LanvoVioUI _instance = new LanvoVioUI();

        public static LanvoVioUI Instance
        {
            get { return _instance; }
        }

        public LanvoVioUtilities CTIUtils { get; set; }

        public SoftphoneViewModel Softphone { get; set; }
    }
}

using System.Windows;
using System.Windows.Interop;

namespace BelteRen
{
    /// <summary>
    /// Interface required to implement plugins for the CTI Framework.
    /// </summary>
    public interface ILanvoVioModule
    {
        /// <summary>
        /// Name that identifies this module within the framework.
        /// </summary>
        string Name { get; }

        void Initialize();

        void Terminate();
    }
}

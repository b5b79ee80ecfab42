/*
 * Contract for a module: a name plus start-up and shutdown hooks.
 */
namespace LanvoVio.Modules
{
    public interface ILanvoVioModule
    {
        string Name { get; }
        void Initialize ();
        void Terminate ();
    }
}

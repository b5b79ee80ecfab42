/*
 * Defines a metadata contract whose only member is a read-only Name.
 */
namespace BelteRen
{
    public interface ILanvoVioModuleMetaData
    {
        string Name { get; }
    }
}

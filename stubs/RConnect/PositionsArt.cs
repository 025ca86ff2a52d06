// Stand-in for the maker's definitions library RConnect.Definitions, which no registry serves.
namespace RConnect.Definitions.Anl
{
    public enum PositionsArt { Kostenstelle, Anlagengruppe, AbschreibungsKategorie, Standort }
}

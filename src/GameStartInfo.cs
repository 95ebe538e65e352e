/*
 * How Form1 starts its game: a new game at level 1, or the game saved in GameData.
 */
namespace UnJumble2
{
    public enum GAMESTARTINFO
    {
        GSINFO_NEW,
        GSINFO_LOAD
    }
}

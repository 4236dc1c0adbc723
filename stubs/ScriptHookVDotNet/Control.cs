// Plain stand-in for the game's frontend controls, the ones that the menu reads.
namespace GTA.Native
{
    public enum Control
    {
        FrontendUp,
        FrontendDown,
        FrontendAccept,
        FrontendCancel
    }
}

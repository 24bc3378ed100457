/*
 * Kind of app the client runs as. Undetermined is first, so it is the default value zero.
 */
namespace cyleTec.ViewModels
{
    public enum AppTypes
    {
        Undetermined,
        Edc,
        Pos,
    }
}

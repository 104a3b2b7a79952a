/*
 * Holds a fixed document type code for the Garsaria customisation as a constant.
 */
namespace WelvaLix.Personalizzazioni.Garsaria
{
    public static class Constants
    {
        public const string DOKUMENT_TYP_ORDINE = "CONFCM";
    }
}

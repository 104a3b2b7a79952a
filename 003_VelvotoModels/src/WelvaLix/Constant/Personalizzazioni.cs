/*
 * Lists customisations; values are implicit, so 0 to 3 follow declaration order.
 */
namespace WelvaLix.Constant
{
    public enum Personalizzazioni
    {
        Talleren,
        Garsaria,
        VelvotoLicenze,
        VelvotoApp
    }
}

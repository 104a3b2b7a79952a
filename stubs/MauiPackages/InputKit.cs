// Stand-in for the InputKit package, which NuGet does not serve here. The app uses none of its
// controls, so there are no handlers to register.
namespace InputKit.Handlers
{
    public static class HandlersExtensions
    {
        public static IMauiHandlersCollection AddInputKitHandlers(this IMauiHandlersCollection handlers) => handlers;
    }
}

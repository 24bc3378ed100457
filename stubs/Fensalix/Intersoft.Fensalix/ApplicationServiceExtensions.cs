// Stand-in for the Fensalix framework's IApplicationService.As<T>(): written from its callers (the app's own application service, typed).
namespace Intersoft.Fensalix
{
    public static class ApplicationServiceExtensions
    {
        /// <summary>The application service as the app's own service class; null when it is another one.</summary>
        public static T As<T>(this IApplicationService service) where T : class
        {
            return service as T;
        }
    }
}

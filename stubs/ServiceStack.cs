// Stand-in for ServiceStack (not on NuGet): what NotesServer uses, on ASP.NET Core.
using System;
using System.Linq;
using System.Reflection;
using System.Text.Json;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Http;

namespace Funq
{
    /// <summary>
    /// Empty here, unlike ServiceStack's Funq container, which registers and resolves dependencies.
    /// </summary>
    public class Container { }
}

namespace ServiceStack
{
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
    public class RouteAttribute : Attribute
    {
        public string Path { get; }
        public RouteAttribute(string path) => Path = path;
    }

    public class Service { }

    public abstract class AppHostBase
    {
        private readonly Assembly[] assemblies;

        protected AppHostBase(string serviceName, params Assembly[] assembliesWithServices) => assemblies = assembliesWithServices;

        public abstract void Configure(Funq.Container container);

        // Maps each Service's Any(request) at its request's routes, for any verb.
        public void Init(WebApplication app)
        {
            Configure(new Funq.Container());
            foreach (var type in assemblies.SelectMany(a => a.GetTypes()).Where(t => t.IsSubclassOf(typeof(Service))))
            foreach (var any in type.GetMethods().Where(m => m.Name == "Any"))
            {
                var requestType = any.GetParameters()[0].ParameterType;
                // Fills request DTOs only from route values, unlike ServiceStack, which also reads
                // the query string and body.
                foreach (var route in requestType.GetCustomAttributes<RouteAttribute>())
                    app.Map(route.Path, (HttpContext context) => any.Invoke(Activator.CreateInstance(type), new[] {
                        JsonSerializer.Deserialize(JsonSerializer.Serialize(context.Request.RouteValues), requestType, JsonSerializerOptions.Web) }));
            }
        }
    }
}

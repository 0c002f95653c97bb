/*
 * Hosts the notes web service under the name "Notes Service", finding services in the assembly
 * that holds NotesService.
 */
using Funq;
using ServiceStack;

namespace NotesServer.AppHost
{
    public class NotesAppHost : AppHostBase
    {
        public NotesAppHost()
            : base("Notes Service", typeof(NotesService).Assembly)
        { }

        public override void Configure(Container container)
        { }
    }
}

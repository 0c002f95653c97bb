// Builds the web app, maps NotesAppHost's service routes onto it, then serves requests.
var app = Microsoft.AspNetCore.Builder.WebApplication.Create(args);
new NotesServer.AppHost.NotesAppHost().Init(app);
app.Run();

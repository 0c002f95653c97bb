/*
 * Request routes /notes and /notes/{Id} set Id only on the second; responses carry just the note
 * text.
 */
namespace NotesServer.DTO
{
    [ServiceStack.Route("/notes")]
    [ServiceStack.Route("/notes/{Id}")]
    class NoteRequestDTO
    {
        public int? Id { get; set; }
    }

    class NoteResponseDTO
    {
        public string Note { get; set; }
    }
}

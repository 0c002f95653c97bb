/*
 * Answers note requests from two notes held in memory: with no Id it lists every note's text, and
 * with an Id it returns that note.
 */
using System.Collections.Generic;
using System.Linq;
using System.Web;
using ServiceStack;

namespace NotesServer
{
    internal class NotesService : Service
    {
        /// <summary>
        /// Keys are the Ids clients send.
        /// </summary>
        private Dictionary<int, string> notes = new Dictionary<int, string>
        {
            {1, "Hello"},
            {2, "World"}
        };

        public object Any(DTO.NoteRequestDTO request)
        {
            if (!request.Id.HasValue)
            {
                // The list drops the Ids and keeps only the text.
                return notes.Select(note => new DTO.NoteResponseDTO
                {
                    Note = note.Value
                }).ToList();
            }
            else
            {
                if (notes.ContainsKey(request.Id.Value))
                {
                    return new DTO.NoteResponseDTO
                    {
                        Note = notes[request.Id.Value]
                    };
                }
                else
                {
                    // An unknown Id yields an empty string, not a response object.
                    return string.Empty;
                }
            }
        }
    }
}

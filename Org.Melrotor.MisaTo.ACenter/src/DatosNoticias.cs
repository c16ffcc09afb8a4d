using System.Collections.Generic;

namespace Org.Melrotor.MisaTo.ACenter
{
    /// <summary>
    /// A news feed as read: its title, link and description, and one row per news item with the
    /// keys "title" and "link".
    /// </summary>
    public class DatosNoticias
    {
        public string Titulo;
        public string Link;
        public string Descripcion;
        public List<Dictionary<string, string>> Datos;

        public DatosNoticias(string titulo, string link, string descripcion, List<Dictionary<string, string>> datos)
        {
            Titulo = titulo;
            Link = link;
            Descripcion = descripcion;
            Datos = datos;
        }
    }
}

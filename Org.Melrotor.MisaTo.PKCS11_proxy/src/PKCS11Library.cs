using System;
using Org.Melrotor.MisaTo.MelrotorCrypto.Configuration;

namespace Org.Melrotor.MisaTo.PKCS11_proxy
{
    [Serializable]
    public class PKCS11LibData : ICloneable
    {
        private String nombre_desc;
        public String Nombre
        {
            get { return nombre_desc; }
            set { nombre_desc = value; }
        }

        private String lib_path;
        public String Ruta
        {
            get { return lib_path; }
            set { lib_path = value; }
        }

        //Aplica una copia profunda del objeto in3
        public object Clone()
        {
            // Copies both strings into a new object.
            return new PKCS11LibData() { Nombre = Nombre, Ruta = Ruta };
        }
    }

    [CustomSerializable()]
    public class PKCS11Library : ICloneable
    {
        [CustomSerializable()]
        private String nombre_desc;
        [CustomSerializable()]
        private String lib_path;
        
        private CustomPath expr;
        
        public PKCS11Library()
        {
        }

        public String Nombre
        {
            get { return nombre_desc; }
            set { nombre_desc = value; }
        }

        /// <summary>
        /// Stored in compressed form and turned back into an absolute path on every read.
        /// </summary>
        public String Ruta
        {
            get
            {
                if (expr == null)
                {
                    expr = CustomPath.FromCustomString(lib_path);
                }
                else
                //actualizo la ruta cada vez que se pide porque puede haber cambiod QUE NO DE TIEMPO A DETECTAR
                //(OJO pues solo por si se cambia el sistema de ficheros o algo asi)
                //podria ser el caso de que se conecte la USB donde esta el contenido cuando se pida la ruta.
                //no me gusta mucho este enfoque pero preferible a tener que careterse con diferentes hilos.
                //si el path no se ha cambiado no tienre mucho impacto (mas alla de sacar un string ligeramente largo)
                {
                    expr.setFromCustomString(lib_path);
                }
                return expr.GetAbsolutePath();
            }
            set 
            {
                lib_path = CustomPath.CalculateCompressedPath(value);
            }
        }

        //Aplica una copia profunda del objeto in3
        public object Clone()
        {
            // Goes through Ruta both ways, so the copy keeps the path re-expanded and compressed
            // again instead of the raw stored string.
            return new PKCS11Library() { Nombre = Nombre, Ruta = Ruta };
        }

        public void Fix()
        {
        }

		/// <summary>
		/// Libraries count as equal when their resolved absolute paths match; the name is ignored.
		/// </summary>
		public bool Equals(PKCS11Library other)
		{
			return Ruta == other.Ruta;
		}
    }
}

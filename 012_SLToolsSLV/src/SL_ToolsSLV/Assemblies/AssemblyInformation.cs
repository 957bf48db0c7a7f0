/*
 * Holds descriptive and version details for an assembly as plain settable properties, plus a
 * shared instance reached through DefaultInstance. Construction calls InitAssemblyInformation,
 * whose body is empty, so every string starts null, every number zero and AssemblyOk false until a
 * caller sets them. The version strings and their four numeric parts are stored separately, and
 * nothing here keeps them consistent.
 */
using System;

namespace SL_ToolsSLV.Assemblies
{
	public class AssemblyInformation : IDisposable
	{
		/// <summary>
		/// Backing field for DefaultInstance; it stays null until the first get or an explicit set.
		/// </summary>
		private static AssemblyInformation defaultInstance;

		#region Miembros que dan soporte a propiedades
        private string title,  description,  company,  product,  copyright,  trademark,  assemblyVersion;
		private int assemblyVersionMajor,  assemblyVersionMinor,  assemblyVersionBuild,  assemblyVersionRevision;
		private string fileVersion;
		private int fileVersionMajor,  fileVersionMinor,  fileVersionBuild,  fileVersionRevision;
		private bool assemblyOk;
		#endregion

		#region Propiedades
		public static AssemblyInformation DefaultInstance { 
			get {
				// Lazy creation: the first get builds an instance, and setting null makes the next
				// get build a fresh one.
				if (defaultInstance == null) defaultInstance = new AssemblyInformation();
				return defaultInstance;
			}
			set {
				defaultInstance = value;
			}
		}

		public string Title { get {return this.title;} set { title = value; }
		}

		public string Description { get {return this.description;} set { this.description = value; }
		}

		public string Company { get {return this.company;} set { company = value; }
		}

		public string Product { get {return this.product;} set { product = value; }
		}

		public string Copyright { get {return this.copyright;} set { this.copyright = value; }
		}

		public string Trademark { get {return this.trademark;} set { this.trademark = value; }
		}

		/// <summary>
		/// AssemblyVersion is independent of the Major, Minor, Build and Revision properties, and
		/// FileVersion of its parts; setting one form never updates the other, so callers must set
		/// both.
		/// </summary>
		public string AssemblyVersion { get {return this.assemblyVersion;} set { assemblyVersion = value; }
		}

		public int AssemblyVersionMajor { get {return this.assemblyVersionMajor;} set { this.assemblyVersionMajor = value; }
		}

		public int AssemblyVersionMinor { get {return this.assemblyVersionMinor;} set { this.assemblyVersionMinor = value; }
		}

		public int AssemblyVersionBuild { get {return this.assemblyVersionBuild;} set { this.assemblyVersionBuild = value; }
		}

		public int AssemblyVersionRevision { get {return this.assemblyVersionRevision;} set { this.assemblyVersionRevision = value; }
		}

		public string FileVersion { get {return this.fileVersion;} set { this.fileVersion = value; }
		}

		public int FileVersionMajor { get {return this.fileVersionMajor;} set { this.fileVersionMajor = value; }
		}

		public int FileVersionMinor { get {return this.fileVersionMinor;} set { this.fileVersionMinor = value; }
		}

		public int FileVersionBuild { get {return this.fileVersionBuild;} set { this.fileVersionBuild = value; }
		}

		public int FileVersionRevision { get {return this.fileVersionRevision;} set { this.fileVersionRevision = value; }
		}

		public bool AssemblyOk { get {return this.assemblyOk;} set { this.assemblyOk = value; }
		}
		#endregion

		public AssemblyInformation()
		{
			InitAssemblyInformation();
		}

		public void InitAssemblyInformation()
		{
		}

	    /// <summary>
	    /// Dispose has an empty body, so wrapping an instance in a using block only limits its
	    /// scope.
	    /// </summary>
	    public void Dispose()
	    {
	    }
	}
}

namespace Languages {
	partial class StringsDicoNl {
		/// <summary>
		/// Has no initializer here, so it is null until assigned.
		/// </summary>
		System.Collections.Generic.Dictionary<string, string> _MyDico;
		public System.Collections.Generic.Dictionary<string, string> MyDico
		{
			get { return _MyDico; }
			// Stores the caller's dictionary reference, so later edits through either side are
			// shared.
			set { _MyDico = value; }
		}
	}
}

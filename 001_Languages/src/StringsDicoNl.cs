namespace Languages {
	partial class StringsDicoNl {
		/// <summary>
		/// Has no initializer here, so it is null until assigned.
		/// </summary>
		System.Collections.Generic.Dictionary<string, string> _MyDico;

		/// <summary>
		/// Holds no text of its own: SetLanguage completes it from the constant table.
		/// </summary>
		public StringsDicoNl() { _MyDico = new System.Collections.Generic.Dictionary<string, string>(); }
		public System.Collections.Generic.Dictionary<string, string> MyDico
		{
			get { return _MyDico; }
			// Stores the caller's dictionary reference, so later edits through either side are
			// shared.
			set { _MyDico = value; }
		}
	}
}

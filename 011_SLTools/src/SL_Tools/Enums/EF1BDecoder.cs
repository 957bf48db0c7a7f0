namespace SL_Tools.Enums
{
	public enum EF1BDecoder : byte
	{
		/// <summary>
		/// none is 0 and the activity values count up from 1 to 7 in order.
		/// </summary>
		none = 0,
		DRIVING, // DrivingActivity
		WORK, // WorkActivity
		AVAILABILITY,
		REST, // (Repos culture usine Global)
		UNKNOWN,
		CREW, // (Equipage culture usine Global)
		KNOWN,
		/// <summary>
		/// The driver and card-state values start at 200, apart from the activity values.
		/// </summary>
		DRIVER = 200,
		SINGLE = 201,
		INSERTED = 202, //(CARTE INSEREE culture usine Global)
		NOTINSERTED = 203,
		CODRIVER = 204,

		/// <summary>
		/// Names under which the card and vehicle unit readers (first and second generation) use
		/// the values above: one value, several names. Activity change info of a card: slot
		/// (DRIVER / CODRIVER), driving status (SINGLE / CREW), card status (INSERTED /
		/// NOTINSERTED), activity (REST, AVAILABILITY, WORK, DRIVING).
		/// </summary>
		NONE = none,

		DRIVING_STATUS = DRIVING,
		Driving = DRIVING,
		CE_DRIVING = DRIVING,
		ACTIVIDAD_ERRONEA = DRIVING,
		ACTIVITE_CONDUITE_LIGNE = DRIVING,

		WORK_STATUS = WORK,
		Work = WORK,
		ACTIVE = WORK,
		OtherWork = WORK,
		OTHER_WORK = WORK,
		CE_WORK = WORK,
		ACTIVIDAD_SESION_DESCONOCIDA = WORK,
		ACTIVITE_AUTRE_TRAV = WORK,

		AVAILABILITY_STATUS = AVAILABILITY,
		Available = AVAILABILITY,
		Availble = AVAILABILITY,
		DriverAvailable = AVAILABILITY,
		WAITING = AVAILABILITY,
		CE_AVAILABLE = AVAILABILITY,
		ACTIVIDAD_SESION_CONDUCTOR = AVAILABILITY,
		ACTIVITE_LIGNE_FERRY = AVAILABILITY,

		RESTBREAK_STATUS = REST,
		Rest = REST,
		BREAK = REST,
		Break = REST,
		BREAK_REST = REST,
		CE_REST = REST,
		GARBAGE = REST,
		ACTIVIDAD_SESION_CERRADA = REST,
		ACTIVITE_REPOS = REST,
		ACTIVITE_REPOS_EXT_LIGNE = REST,
		FIN_REC_START_2 = REST,
		DEBT_REC_START_2 = REST,

		Unknown = UNKNOWN,
		ActivityUnkwown = UNKNOWN,
		Activity_Unkwown = UNKNOWN,
		Invalid = UNKNOWN,
		None = UNKNOWN,
		NoInfo = UNKNOWN,
		ACF0 = UNKNOWN,
		WITHDRAWN = UNKNOWN,
		CE_NO_ACTIVITY = UNKNOWN,
		ACTIVIDAD_NINGUNA = UNKNOWN,
		ACTIVITE_INCONNUE = UNKNOWN,
		FIN_REC_END_2 = UNKNOWN,
		DEBT_REC_END_2 = UNKNOWN,

		DOUBLE_CREW = CREW,
		DRIVING_CREW = CREW,
		CE_BREAK = CREW,
		StatutActivityDoubleCrew = CREW,
		MANUAL = CREW,
		CodriverSlot = CREW,
		ACTIVIDAD_DISPONIBILIDAD = CREW,
		ACTIVITE_FINMANUELL_CARTE_LONGUE = CREW,

		DriverCard = DRIVER,
		DriverSlot = DRIVER,
		DriverFalse = DRIVER,
		ACTIVIDAD_INACTIVO = DRIVER,

		CardNotIn = SINGLE,
		ACTIVIDAD_TRABAJO = SINGLE,

		CARDSTATUS_INSERTED = INSERTED,
		Reserve = INSERTED,
		ACTIVIDAD_SLOT_DISPONIBLE = INSERTED,

		NotReserve = NOTINSERTED,
		CardNoInserted = NOTINSERTED,
		ACTIVIDAD_SLOT_DE_CONDUCCION = NOTINSERTED,

		CodriverCard = CODRIVER,
		TWO = CODRIVER,
		DriverTrue = CODRIVER,
		ACTIVIDAD_CONDUCCION = CODRIVER,

		/// <summary>
		/// Values of their own.
		/// </summary>
		BothSlot = 205,
		ACTIVIDAD_DESCANSO = 206,
		ACTIVIDAD_CARGA_DESCARGA = 207,
		ManualCorrectedAvailability = 208,
		TimeChangeOldEquipment = 209,
		NoCardInformation = 210,
		NoMoreCardInserted = 211,
	}
}

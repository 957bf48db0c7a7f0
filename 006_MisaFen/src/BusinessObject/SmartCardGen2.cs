/*
 * Turns a second-generation tachograph card dump, held as one byte array, into decoded block
 * objects, one public field for each elementary file id. It also computes daily activity times and
 * totals, reads the cardholder birth date, and names and writes dump files. ReadFile loads a whole
 * file and hands the bytes to ReadBuffer. ReadBufferGen2 decodes a single block whose header the
 * caller has already read, while ReadDriverShortInfo and ReadEnterpriseInfo walk a buffer
 * themselves using ReadBlockCharacteristics. Every reader skips a five-byte block header, lets a
 * Write method move the shared cursor to the end of the body, and copies the bytes it consumed
 * into the block's data. A signature block only marks the block instance that already exists, so
 * each data block must be parsed before its signature.
 */
using System;
using CryptoChip;
using static CryptoChip.EdsiBridge.EDSI;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using SL_Tools.Enums;

namespace MisaFen.BusinessObject {
	public partial class SmartCardGen2 : CardGen2 {
		#region DF TachoGraph

		/// <summary>
		/// Elementary file ids, compared as strings with the dataType or fileName taken from each
		/// block header. A switch on strings is ordinal and case-sensitive, so "050E" does not
		/// match "050e".
		/// </summary>
		private const string EF_Application_Identification = "0501";
		private const string EF_CA_Certificate = "C108";
		private const string EF_Identification = "0520";
		private const string EF_Card_Download_Driver = "050E";
		private const string EF_Card_Download_Workshop = "0509";
		private const string EF_Driving_Licence_Info = "0521";
		private const string EF_Events_Data = "0502";
		private const string EF_Faults_Data = "0503";
		private const string EF_Driver_Activity_Data = "0504";
		private const string EF_Vehicles_Used = "0505";
		private const string EF_Places = "0506";
		private const string EF_Current_Usage = "0507";
		private const string EF_Control_Activity_Data = "0508";
		private const string EF_Specific_Conditions = "0522";
		private const string EF_Calibration = "050A";
		private const string EF_Sensor_Installation_Data = "050B";
		private const string EF_Controller_Activity_Data = "050C";
		private const string EF_Company_Activity_Data = "050D";
		private const string EF_CardMA_Certificate = "C100";
		private const string EF_VehicleUnits_Used = "0523";
		private const string EF_GNSS_Places = "0524";
		private const string EF_CardSignCertificate = "C101";
		private const string EF_Link_Certificate = "C109";


		private const int MAX_SIZE_VehiclesUnitUsed = 11;

		#endregion

		#region carte constructeur

		#region Application Identification

		/// <summary>
		/// Created up front, unlike most blocks, because ReadDriverShortInfo and ReadEnterpriseInfo
		/// write the card type into it before any Application Identification block has been read.
		/// </summary>
		public Application_Identification applicationIdentification = new Application_Identification();

		#endregion //Application Identification

		#region CA Certificate

		/// <summary>
		/// Certificat de l'autorité de certification ou certificat de liaison.
		/// </summary>
		public CA_Certificate caCertificate = new CA_Certificate();

		#endregion //CA Certificate

		#region Identification

		/// <summary>
		/// Created up front because the read methods and GetFileName dereference it even when no
		/// Identification block has been parsed.
		/// </summary>
		public SmartCardGen2.Identification identification = new SmartCardGen2.Identification();

		#endregion //Identification

		#region CardMA Certificate

		/// <summary>
		/// Certificat de la carte du Mutual Authentification.
		/// </summary>
		public CardMA_Certificate cardMACertificate = new CardMA_Certificate();

		#endregion //CardMA Certificate

		#region Link Certificate

		/// <summary>
		/// Cetificat de liaison (Ne peut être stocké que dans la carte).
		/// </summary>
		public Link_Certificate linkCertificate = new Link_Certificate();

		#endregion //Link Certificate

		#region CardSign Certificate

		/// <summary>
		/// Cetificat de signature de la carte.
		/// </summary>
		public CardSign_Certificate cardSignCertificate = new CardSign_Certificate();

		#endregion //CardSign Certificate

		#endregion //carte constructeur

		#region carte entreprise
		#region Card_Download

		/// <summary>
		/// Shared by the driver and workshop download ids. A new instance is created for each data
		/// block of either id, so a later download block replaces an earlier one. A signature block
		/// marks whichever instance is current.
		/// </summary>
		public SmartCardGen2.Card_Download cardDownload;

		#endregion //Card_Download

		#region Driving_Licence_Info

		public SmartCardGen2.Driving_Licence_Info drivingLicenceInfo;

		#endregion //Driving_Licence_Info
		#endregion //carte entreprise

		#region HC

		#region Events_Data

		/// <summary>
		/// Not created in this file. The data branch of ReadBufferGen2 passes it to WriteData right
		/// after WriteEventsData, so it must be non-null by then. The same holds for every block
		/// field that ReadBufferGen2 does not create itself.
		/// </summary>
		public Events_Data eventsData;

		#endregion //Events_Data

		#region Faults_Data

		public Faults_Data faultsData;

		#endregion //Faults_Data

		#region Driver_Activity_Data

		public Driver_Activity_Data driverActivityData;

		#endregion //Driver_Activity_Data

		#region VehiclesUsed

		public Vehicles_Used vehiclesUsed;

		#endregion //VehiclesUsed

		#region Places

		public Places places;

		#endregion //Places

		#region Control_Activity_Data

		public Control_Activity_Data controlActivityData;

		#endregion //Control_Activity_Data

		#region Specific_Conditions

		public Specific_Conditions specificConditions;

		#endregion //Specific_Conditions

		#region Current_Usage

		public Current_Usage currentUsage;

		#endregion //Current_Usage
		#endregion //HC

		#region CAL

		#region Calibration

		public Calibration calibration;

		#endregion //Calibration
		#endregion //CAL

		#region MA

		#region Sensor_Installation_Data

		public Sensor_Installation_Data sensorInstallationData;

		#endregion //Sensor_Installation_Data

		#region Controller_Activity_Data

		public Controller_Activity_Data controllerActivityData;

		#endregion //Controller_Activity_Data

		#region Company_Activity_Data

		public Company_Activity_Data companyActivityData;

		#endregion //Company_Activity_Data
		#endregion //MA

		#region VU
		#region VehicleUnits_Used

		public VehicleUnits_Used vehicleUnitsUsed;

		#endregion //VehicleUnits_Used

		#region GNSS_Places

		public GNSS_Places GNSSPlaces;

		#endregion //GNSS_Places
		#endregion //VU

		#region OperatorSynchroBatch

		public event EventHandler UpdateSecondProgress;

		#endregion

		private void secondLabelPrg_TextChanged(object sender, EventArgs e) {

		}

		private void SmartCardService_UpdateSecondProgress(object sender, EventArgs e) {

		}


		/// <summary>
		/// Drops the references to every decoded block and detaches all UpdateSecondProgress
		/// subscribers, then lets the base class release its own state. An exception is logged with
		/// its method and stack, then rethrown.
		/// </summary>
		public override void DisposeObj() {
			try {
				// ACTIVITY

				#region Activity

				this.eventsData = null;
				this.faultsData = null;
				this.driverActivityData = null;
				this.places = null;
				this.currentUsage = null;
				this.controlActivityData = null;
				this.vehiclesUsed = null;
				this.specificConditions = null;
				this.applicationIdentification = null;
				this.caCertificate = null;
				this.identification = null;
				this.cardDownload = null;
				this.drivingLicenceInfo = null;
				this.calibration = null;
				this.sensorInstallationData = null;
				this.controllerActivityData = null;
				this.companyActivityData = null;
				this.vehicleUnitsUsed = null;
				this.GNSSPlaces = null;
				this.cardMACertificate = null;
				this.linkCertificate = null;
				this.cardSignCertificate = null;
				// Assigning null to the event field inside the class removes every subscribed
				// handler at once.
				this.UpdateSecondProgress = null;

				#endregion
				// Runs only after all fields are cleared, so a failure in the base cleanup still
				// leaves this object's blocks released.
				base.DisposeObj1();
			}
			catch(Exception ex) {
				Solid.Tools.Logs.LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace);
				throw ex;
			}
		}

		/// <summary>
		/// Parses a buffer that may hold only Identification and Driving Licence Info blocks, each
		/// followed by its signature block. A header string whose length contains "00" marks a data
		/// block, and any other value is treated as a signature. Note that ReadBufferGen2 tests the
		/// signature string for "02" instead.
		/// </summary>
		public void ReadDriverShortInfo(byte[] buffer) {
			int bufferIndex = 0;
			string length = "";
			string signature = "";
			string dataType = "";

			// A do-while loop, so at least one header is read. The loop stops once the cursor
			// reaches or passes the end of the buffer.
			do {
				ReadBlockCharacteristics(bufferIndex, buffer, ref dataType, ref length, ref signature);

				// Moves past the five header bytes. From here the cursor points at the block body.
				bufferIndex = bufferIndex + 5;

				// Marks where the body starts, so the bytes that WriteIdentification or
				// WriteDrivingLicenceInfo consume can be copied out afterwards. For example, a
				// body starting at 5 that is read up to 148 gives 143 bytes of data.
				int index = bufferIndex;
				switch(dataType) {
					case EF_Identification:
						if(length.Contains("00")) {
							// Tags the card type as 1 on this path. ReadEnterpriseInfo uses 4 for
							// the same Identification block.
							applicationIdentification.CardApplicationIdentification.typeOfTachographCardId = 1;
							WriteIdentification(buffer, ref bufferIndex);
							identification.data = new byte[bufferIndex - index];
							// Copies the slice from index up to the new cursor, exclusive. This is
							// the same copy that WriteData performs.
							for(int i = 0; i < bufferIndex - index; i++)
								identification.data[i] = buffer[index + i];
						}
						else {
							// The signature string from the header is passed where ReadBufferGen2
							// passes the length string.
							WriteSignature(buffer, signature, ref bufferIndex, identification);
							identification.SignatureExists = true;
						}
						break;
					case EF_Driving_Licence_Info:
						if(length.Contains("00")) {
							// A new instance is created for each licence data block, replacing any
							// earlier one. The following signature block then marks this instance.
							drivingLicenceInfo = new Driving_Licence_Info();
							WriteDrivingLicenceInfo(buffer, ref bufferIndex);
							drivingLicenceInfo.data = new byte[bufferIndex - index];
							for(int i = 0; i < bufferIndex - index; i++)
								drivingLicenceInfo.data[i] = buffer[index + i];
						}
						else {
							WriteSignature(buffer, signature, ref bufferIndex, drivingLicenceInfo);
							drivingLicenceInfo.SignatureExists = true;
						}
						break;
				}
			} while(bufferIndex < buffer.Length);
		}

		/// <summary>
		/// Same block walk as ReadDriverShortInfo, but it decodes only Identification and tags the
		/// card type as 4.
		/// </summary>
		public void ReadEnterpriseInfo(byte[] buffer) {
			int bufferIndex = 0;
			string length = "";
			string signature = "";
			string dataType = "";

			do {
				ReadBlockCharacteristics(bufferIndex, buffer, ref dataType, ref length, ref signature);

				bufferIndex = bufferIndex + 5;

				int index = bufferIndex;
				switch(dataType) {
					case EF_Identification:
						if(length.Contains("00")) {
							applicationIdentification.CardApplicationIdentification.typeOfTachographCardId = 4;
							WriteIdentification(buffer, ref bufferIndex);
							identification.data = new byte[bufferIndex - index];
							for(int i = 0; i < bufferIndex - index; i++)
								identification.data[i] = buffer[index + i];
						}
						else {
							WriteSignature(buffer, signature, ref bufferIndex, identification);
							identification.SignatureExists = true;
						}
						break;
				}
			} while(bufferIndex < buffer.Length);
		}

		/// <summary>
		/// Parses the certificate bytes and asks ECDSAHelper for the signature size implied by the
		/// certificate's domain parameters. Any parse or lookup failure is logged and 0 is
		/// returned, so 0 means the size is unknown.
		/// </summary>
		public int GetSignatureLength(byte[] certif) {
			int len = 0;

			try {
				T_CertificatGen2 cert = new T_CertificatGen2(certif);

				len = ECDSAHelper.GetSignatureLength(cert.DomainParameters);
			}
			catch(Exception ex) {
				Solid.Tools.Logs.LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace, true);
			}

			return len;
		}

		/// <summary>
		/// Decodes one block whose header begins at bufferIndex. The caller supplies the header's
		/// file id, signature and length strings. A signature string containing "02" anywhere
		/// selects the data branch; otherwise the block is read as a signature using the length.
		/// The cursor is passed by ref and ends at the end of the block. The method returns false
		/// only for an unknown file id. An exception is logged with the file id and optional path,
		/// and the method still returns true.
		/// </summary>
		public bool ReadBufferGen2(string fileName, string signature, string length, byte[] buffer, ref int bufferIndex, int GMTTime, bool summerTime, int summerTimeThreshold, bool calculCardKmDoubleCrew, string filePath = null) {
			bool ok = true;

			// The buffer is stored before any parsing, so it is set even if this block then fails.
			CardBuffer = buffer;

			try {
				string value2 = "02";
				// Skipping the header changes the caller's cursor even when the id turns out to be
				// unknown.
				bufferIndex = bufferIndex + 5;
				// Start of the body. WriteData later copies everything from here to the cursor
				// position the Write method leaves.
				int dataIndex = bufferIndex;

				switch(fileName) {
					#region EF_CardMA_Certificate
					case EF_CardMA_Certificate:
						if(signature.Contains(value2)) {
							WriteCardMACertificate(buffer, length, ref bufferIndex);
							WriteData(buffer, bufferIndex, dataIndex, cardMACertificate);
						}
						else {
							WriteSignature(buffer, length, ref bufferIndex, cardMACertificate);
							cardMACertificate.SignatureExists = true;
						}
						break;
					#endregion //EF_CardMA_Certificate

					#region EF_Link_Certificate
					case EF_Link_Certificate:
						if(signature.Contains(value2)) {
							WriteLinkCertificate(buffer, length, ref bufferIndex);
							WriteData(buffer, bufferIndex, dataIndex, linkCertificate);
						}
						else {
							WriteSignature(buffer, length, ref bufferIndex, linkCertificate);
							linkCertificate.SignatureExists = true;
						}
						break;
					#endregion //EF_Link_Certificate

					#region EF_CardSignCertificate
					case EF_CardSignCertificate:
						if(signature.Contains(value2)) {
							WriteCardSignCertificate(buffer, length, ref bufferIndex);
							WriteData(buffer, bufferIndex, dataIndex, cardSignCertificate);
						}
						else {
							WriteSignature(buffer, length, ref bufferIndex, cardSignCertificate);
							cardSignCertificate.SignatureExists = true;
						}
						break;
					#endregion //EF_CardSignCertificate

					#region EF_CA_Certificate
					case EF_CA_Certificate:
						if(signature.Contains(value2)) {
							WriteCACertificate(buffer, length, ref bufferIndex);
							WriteData(buffer, bufferIndex, dataIndex, caCertificate);
						}
						else {
							WriteSignature(buffer, length, ref bufferIndex, caCertificate);
							caCertificate.SignatureExists = true;
						}
						break;
					#endregion //EF_CA_Certificate

					#region EF_Identification
					case EF_Identification:
						if(signature.Contains(value2)) {
							WriteIdentification(buffer, ref bufferIndex);
							WriteData(buffer, bufferIndex, dataIndex, identification);
						}
						else {
							WriteSignature(buffer, length, ref bufferIndex, identification);
							identification.SignatureExists = true;
						}
						break;
					#endregion //EF_Identification

					#region EF_Card_Download_Driver
					case EF_Card_Download_Driver:
						if(signature.Contains(value2)) {
							cardDownload = new Card_Download();
							// The length string is parsed as a base-10 integer. A non-numeric
							// value throws a FormatException, which the catch below logs.
							WriteCardDownload(buffer, ref bufferIndex, Convert.ToInt32(length));
							WriteData(buffer, bufferIndex, dataIndex, cardDownload);
						}
						else {
							WriteSignature(buffer, length, ref bufferIndex, cardDownload);
							cardDownload.SignatureExists = true;
						}
						break;
					#endregion //EF_Card_Download_Driver

					#region EF_Card_Download_Workshop
					case EF_Card_Download_Workshop:
						if(signature.Contains(value2)) {
							cardDownload = new Card_Download();
							WriteCardDownload(buffer, ref bufferIndex, Convert.ToInt32(length));
							WriteData(buffer, bufferIndex, dataIndex, cardDownload);
						}
						else {
							WriteSignature(buffer, length, ref bufferIndex, cardDownload);
							cardDownload.SignatureExists = true;
						}
						break;
					#endregion //EF_Card_Download_Workshop

					#region EF_Driving_Licence_Info
					case EF_Driving_Licence_Info:
						if(signature.Contains(value2)) {
							drivingLicenceInfo = new Driving_Licence_Info();
							WriteDrivingLicenceInfo(buffer, ref bufferIndex);
							WriteData(buffer, bufferIndex, dataIndex, drivingLicenceInfo);
						}
						else {
							WriteSignature(buffer, length, ref bufferIndex, drivingLicenceInfo);
							drivingLicenceInfo.SignatureExists = true;
						}
						break;
					#endregion //EF_Driving_Licence_Info

					#region EF_Events_Data
					case EF_Events_Data:
						if(signature.Contains(value2)) {
							WriteEventsData(buffer, ref bufferIndex);
							WriteData(buffer, bufferIndex, dataIndex, eventsData);
						}
						else {
							WriteSignature(buffer, length, ref bufferIndex, eventsData);
							eventsData.SignatureExists = true;
						}
						break;
					#endregion //EF_Events_Data

					#region EF_Faults_Data
					case EF_Faults_Data:
						if(signature.Contains(value2)) {
							WriteFaultsData(buffer, ref bufferIndex);
							WriteData(buffer, bufferIndex, dataIndex, faultsData);
						}
						else {
							WriteSignature(buffer, length, ref bufferIndex, faultsData);
							faultsData.SignatureExists = true;
						}
						break;
					#endregion //EF_Faults_Data

					#region EF_Driver_Activity_Data
					case EF_Driver_Activity_Data:
						if(signature.Contains(value2)) {
							// Only the activity decoder receives the time-zone, summer-time and
							// double-crew settings passed into this method.
							WriteDriverActivityData(buffer, ref bufferIndex, GMTTime, summerTime, summerTimeThreshold, calculCardKmDoubleCrew);
							WriteData(buffer, bufferIndex, dataIndex, driverActivityData);
						}
						else {
							WriteSignature(buffer, length, ref bufferIndex, driverActivityData);
							driverActivityData.SignatureExists = true;
						}
						break;
					#endregion //EF_Driver_Activity_Data

					#region EF_Vehicles_Used
					case EF_Vehicles_Used:
						if(signature.Contains(value2)) {
							WriteVehiclesUsed(buffer, ref bufferIndex);
							WriteData(buffer, bufferIndex, dataIndex, vehiclesUsed);
						}
						else {
							WriteSignature(buffer, length, ref bufferIndex, vehiclesUsed);
							vehiclesUsed.SignatureExists = true;
						}
						break;
					#endregion //EF_Vehicles_Used

					#region EF_Places
					case EF_Places:
						if(signature.Contains(value2)) {
							WritePlaces(buffer, ref bufferIndex);
							WriteData(buffer, bufferIndex, dataIndex, places);
						}
						else {
							WriteSignature(buffer, length, ref bufferIndex, places);
							places.SignatureExists = true;
						}
						break;
					#endregion //EF_Places

					#region EF_Current_Usage
					case EF_Current_Usage:
						if(signature.Contains(value2)) {
							// Current Usage, Control Activity Data, Sensor Installation Data,
							// Driving Licence Info and Card Download are re-created for each data
							// block. The other blocks reuse their existing instance.
							currentUsage = new Current_Usage();
							WriteCurrentUsage(buffer, ref bufferIndex);
							WriteData(buffer, bufferIndex, dataIndex, currentUsage);
						}
						else {
							WriteSignature(buffer, length, ref bufferIndex, currentUsage);
							currentUsage.SignatureExists = true;
						}
						break;
					#endregion //EF_Current_Usage

					#region EF_Control_Activity_Data
					case EF_Control_Activity_Data:
						if(signature.Contains(value2)) {
							controlActivityData = new Control_Activity_Data();
							WriteControlActivityData(buffer, ref bufferIndex);
							WriteData(buffer, bufferIndex, dataIndex, controlActivityData);
						}
						else {
							WriteSignature(buffer, length, ref bufferIndex, controlActivityData);
							controlActivityData.SignatureExists = true;
						}
						break;
					#endregion //EF_Control_Activity_Data

					#region EF_Specific_Conditions
					case EF_Specific_Conditions:
						if(signature.Contains(value2)) {
							WriteSpecificConditions(buffer, ref bufferIndex);
							WriteData(buffer, bufferIndex, dataIndex, specificConditions);
						}
						else {
							WriteSignature(buffer, length, ref bufferIndex, specificConditions);
							specificConditions.SignatureExists = true;
						}
						break;
					#endregion //EF_Specific_Conditions

					#region EF_Calibration
					case EF_Calibration:
						if(signature.Contains(value2)) {
							WriteCalibration(buffer, ref bufferIndex);
							WriteData(buffer, bufferIndex, dataIndex, calibration);
						}
						else {
							WriteSignature(buffer, length, ref bufferIndex, calibration);
							calibration.SignatureExists = true;
						}
						break;
					#endregion //EF_Calibration

					#region EF_Sensor_Installation_Data
					case EF_Sensor_Installation_Data:
						if(signature.Contains(value2)) {
							sensorInstallationData = new Sensor_Installation_Data();
							WriteSensorInstallationData(buffer, ref bufferIndex);
							WriteData(buffer, bufferIndex, dataIndex, sensorInstallationData);
						}
						else {
							WriteSignature(buffer, length, ref bufferIndex, sensorInstallationData);
							sensorInstallationData.SignatureExists = true;
						}
						break;
					#endregion //EF_Sensor_Installation_Data

					#region EF_Controller_Activity_Data
					case EF_Controller_Activity_Data:
						if(signature.Contains(value2)) {
							WriteControllerActivityData(buffer, ref bufferIndex);
							WriteData(buffer, bufferIndex, dataIndex, controllerActivityData);
						}
						else {
							WriteSignature(buffer, length, ref bufferIndex, controllerActivityData);
							controllerActivityData.SignatureExists = true;
						}
						break;
					#endregion //EF_Controller_Activity_Data

					#region EF_Company_Activity_Data
					case EF_Company_Activity_Data:
						if(signature.Contains(value2)) {
							WriteCompanyActivityData(buffer, ref bufferIndex);
							WriteData(buffer, bufferIndex, dataIndex, companyActivityData);
						}
						else {
							WriteSignature(buffer, length, ref bufferIndex, companyActivityData);
							companyActivityData.SignatureExists = true;
						}
						break;
					#endregion //EF_Company_Activity_Data

					#region EF_Application_Identification
					case EF_Application_Identification:
						if(signature.Contains(value2)) {
							WriteApplicationIdentification(buffer, ref bufferIndex);
							WriteData(buffer, bufferIndex, dataIndex, applicationIdentification);
						}
						else {
							WriteSignature(buffer, length, ref bufferIndex, applicationIdentification);
							applicationIdentification.SignatureExists = true;
						}
						break;
					#endregion //EF_Application_Identification

					#region EF_VehicleUnits_Used
					case EF_VehicleUnits_Used:
						if(signature.Contains(value2)) {
							// Unlike most decoders, this one also receives the header's length
							// string.
							WriteVehiclesUnitUsed(buffer, length, ref bufferIndex);
							WriteData(buffer, bufferIndex, dataIndex, vehicleUnitsUsed);
						}
						else {
							WriteSignature(buffer, length, ref bufferIndex, vehicleUnitsUsed);
							vehicleUnitsUsed.SignatureExists = true;
						}
						break;
					#endregion //EF_VehicleUnits_Used

					#region EF_GNSS_Places
					case EF_GNSS_Places:
						if(signature.Contains(value2)) {
							WriteGNSSPlaces(buffer, ref bufferIndex);
							WriteData(buffer, bufferIndex, dataIndex, GNSSPlaces);
						}
						else {
							WriteSignature(buffer, length, ref bufferIndex, GNSSPlaces);
							GNSSPlaces.SignatureExists = true;
						}
						break;
					#endregion //EF_GNSS_Places

					// An unknown id is traced and rejected with false. The cursor has already
					// moved five bytes past the header.
					default:
						Solid.Tools.Traces.TraceTool.New("SmartCardGen2, ReadBuffer, " + Languages.Strings.UNKNOWNBLOCKDETECTED + " at Solid.Services.CardServices.SmartCardGen2.ReadBuffer(Byte[] buffer)");
						ok = false;
						return ok;
				}
			}
			catch(Exception ex) {
				ok = true;
				Solid.Tools.Logs.LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + string.Format(" - ERROR IN FILE CONTENTS : FILEID {0} - ", fileName) + (string.IsNullOrEmpty(filePath) ? "" : string.Format(" FILE [{0}] - ", filePath)) + ex.Message + " " + ex.StackTrace, true);
			}

			return ok;
		}

		/// <summary>
		/// Copies buffer[dataIndex] through buffer[bufferIndex - 1] into block.data, replacing any
		/// earlier copy. For example, dataIndex 5 and bufferIndex 9 copy four bytes, and equal
		/// indexes give an empty array. A null block throws.
		/// </summary>
		private void WriteData(byte[] buffer, int bufferIndex, int dataIndex, CardGen2.BlockCardGen2 block) {
			block.data = new byte[bufferIndex - dataIndex];
			for(int i = 0; i < bufferIndex - dataIndex; i++)
				block.data[i] = buffer[dataIndex + i];
		}

		/// <summary>
		/// Read a file from the disk.
		/// </summary>
		/// <param name="path"></param>
		/// <returns></returns>
		public override bool ReadFile(string path, int GMTTime, bool summerTime, int summerTimeThreshold, bool calculCardKmDoubleCrew) {
			// Loads the whole file into one array sized to the file length. Any open or read error
			// is logged, the stream is closed and false is returned.
			byte[] buffer = null;
			FileStream aFile = null;

			try {
				aFile = new FileStream(path, FileMode.Open, FileAccess.Read);
				buffer = new byte[aFile.Length];
				aFile.Read(buffer, 0, Convert.ToInt32(aFile.Length));
			}
			catch(Exception ex) {
				Solid.Tools.Logs.LogsTool.New("SmartCardGen2, ReadFile, " + ex.Message + " " + ex.StackTrace);
				if(aFile != null)
					aFile.Close();
				return false;
			}

			// The stream is closed before parsing, so the file is not held open while ReadBuffer
			// runs.
			if(aFile != null)
				aFile.Close();

			try {
				// Any exception from parsing is logged with the file path and turned into false.
				return ReadBuffer(buffer, GMTTime, summerTime, summerTimeThreshold, calculCardKmDoubleCrew, null);
			}
			catch {
				Solid.Tools.Logs.LogsTool.New("Fichier en erreur : " + path + "\n", true);
				return false;
			}
		}

		/// <summary>
		/// Return End of daily activity
		/// </summary>
		/// <param name="listActivity"></param>
		/// <param name="date"></param>
		/// <returns></returns>
		public DateTime GetDayEndTime(List<Activity> listActivity, DateTime date) {
			// Returns date at the hour and minute when the last non-rest activity of the day
			// ended, or 23:59 when the day ends in such an activity. Scanning backwards, if the
			// last entry is neither rest nor no-activity, the time is 23:59:59. Otherwise the
			// first index found from the end whose predecessor is active gives that entry's start.
			// For example, rest 00:00, driving 06:00, work 10:00, rest 14:30 gives 14:30. With no
			// active entry, or an empty list, the time stays 00:00.
			DateTime time = new DateTime();

			try {
				for(int b = listActivity.Count - 1; b >= 0; b--) {
					if(b == listActivity.Count - 1) {
						if(listActivity[b].ActivityType != EF1BDecoder.CE_REST && listActivity[b].ActivityType != EF1BDecoder.CE_NO_ACTIVITY) {
							time = Convert.ToDateTime("23:59:59");
							break;
						}
					}

					if(b != 0) {
						if(listActivity[b - 1].ActivityType != EF1BDecoder.CE_REST && listActivity[b - 1].ActivityType != EF1BDecoder.CE_NO_ACTIVITY) {
							time = listActivity[b].DateStart;
							break;
						}
					}
				}

				// Only the hour and minute are kept and seconds are dropped, so the 23:59:59 case
				// becomes 23:59.
				date = date.Date.AddHours(time.Hour).AddMinutes(time.Minute);

				// When the records do not span exactly one day, the computed time is discarded and
				// the end is forced to 23:59.
				int nbRecordDaysSpan = RecordDaysSpan(listActivity);
				if(nbRecordDaysSpan != 1)
					date = date.Date.AddHours(23).AddMinutes(59);
			}
			catch(Exception ex) {
				Solid.Tools.Logs.LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace);
				throw ex;
			}

			return date;
		}

		/// <summary>
		/// Return Beginnig of daily activity
		/// </summary>
		/// <param name="listActivity"></param>
		/// <param name="date"></param>
		/// <returns></returns>
		public DateTime GetDayBeginTime(List<Activity> listActivity, DateTime date) {
			// Returns the full start time of the first activity whose base type is neither rest
			// nor no-activity. This tests BaseType, whereas GetDayEndTime tests ActivityType. With
			// no such activity, or a null or empty list, it returns 23:59:59 of the given day.
			DateTime retVal = new DateTime();
			Activity aAct = null;

			if(listActivity != null && listActivity.Count > 0)
				aAct = listActivity.Find(delegate(Activity a) { return (a.BaseType != BaseActivitiesTypes.Rest && a.BaseType != BaseActivitiesTypes.NoActivity); });

			if(aAct != null)
				retVal = aAct.DateStart;
			else
				retVal = date.Date.AddDays(1).AddSeconds(-1);

			return retVal;
		}

		/// <summary>
		/// dernière plage enregistrée pour la journée (pour plusieurs véhicules ou fin de journées)
		/// </summary>
		/// <param name="records"></param>
		public static void GetDayTotalsActivities(List<Activity> records, int slot, ref int totalDriving, ref int totalWorking, ref int totalWaiting, ref int totalRest, ref int totalDouble) {
			// Sums the seconds spent in each activity type. Each activity lasts until the next one
			// starts, and the last lasts until midnight after its own start. For example, rest
			// 00:00, driving 08:00, rest 12:00 gives 14400 seconds of driving and 28800 + 43200 =
			// 72000 seconds of rest. Types without a case, such as no-activity, count nowhere. A
			// null list throws, and the error is logged and rethrown.
			List<Activity> activityList = null;
			Activity activity = new Activity();
			int timeSpan = 0;

			try {
				// Totals are reset first, so values passed in by the caller are overwritten rather
				// than accumulated.
				totalDriving = 0;
				totalWorking = 0;
				totalWaiting = 0;
				totalRest = 0;
				totalDouble = 0;

				activityList = records;
				if(activityList.Count > 1) {
					Int32 temp = activityList.Count - 1;
					for(int i = 0; i < temp; i++) {
						activity = activityList[i];
						// The difference is truncated to whole seconds. A zero or negative gap,
						// from duplicate or out-of-order starts, adds nothing.
						timeSpan = (int)activityList[i + 1].DateStart.Subtract(activity.DateStart).TotalSeconds;
						if(timeSpan > 0) {
							switch(activity.ActivityType) {
								case EF1BDecoder.CE_DRIVING:
									totalDriving = totalDriving + timeSpan;
									break;

								case EF1BDecoder.CE_WORK:
									totalWorking = totalWorking + timeSpan;
									break;

								// Availability flagged as crew goes into totalDouble rather than
								// totalWaiting. CE_BREAK is the crew value (CREW) and goes into
								// totalDouble too.
								case EF1BDecoder.CE_AVAILABLE:
									if(!activity.BaseType.Equals(BaseActivitiesTypes.Crew))
										totalWaiting = totalWaiting + timeSpan;
									else
										totalDouble = totalDouble + timeSpan;
									break;

								case EF1BDecoder.CE_REST:
									totalRest = totalRest + timeSpan;
									break;

								case EF1BDecoder.CE_BREAK:
									totalDouble = totalDouble + timeSpan;
									break;
							}
						}
					}

					// The last activity runs to midnight of its own start date. For example, a
					// start at 21:30 adds 9000 seconds.
					timeSpan = (int)activityList[temp].DateStart.Date.AddDays(1).Subtract(activityList[temp].DateStart).TotalSeconds;
					activity = activityList[temp];
					if(timeSpan > 0) {
						switch(activity.ActivityType) {
							case EF1BDecoder.CE_DRIVING:
								totalDriving = totalDriving + timeSpan;
								break;

							case EF1BDecoder.CE_WORK:
								totalWorking = totalWorking + timeSpan;
								break;

							case EF1BDecoder.CE_AVAILABLE:
								if(!activity.BaseType.Equals(BaseActivitiesTypes.Crew))
									totalWaiting = totalWaiting + timeSpan;
								else
									totalDouble = totalDouble + timeSpan;
								break;

							case EF1BDecoder.CE_REST:
								totalRest = totalRest + timeSpan;
								break;

							case EF1BDecoder.CE_BREAK:
								totalDouble = totalDouble + timeSpan;
								break;
						}
					}
				}
				else {
					// A lone activity is credited with the whole day, whatever its start time.
					// A crew period (CE_BREAK) goes into totalDouble here too. An empty list leaves
					// all totals at zero.
					if(activityList.Count == 1) {
						switch(activityList[0].ActivityType) {
							case EF1BDecoder.CE_DRIVING:
								totalDriving = TimesHelper.DAYSECONDS;
								break;

							case EF1BDecoder.CE_WORK:
								totalWorking = TimesHelper.DAYSECONDS;
								break;

							case EF1BDecoder.CE_AVAILABLE:
								if(!activityList[0].BaseType.Equals(BaseActivitiesTypes.Crew))
									totalWaiting = totalWaiting + TimesHelper.DAYSECONDS;
								else
									totalDouble = totalDouble + TimesHelper.DAYSECONDS;
								break;

							case EF1BDecoder.CE_REST:
								totalRest = TimesHelper.DAYSECONDS;
								break;

							case EF1BDecoder.CE_BREAK:
								totalDouble = TimesHelper.DAYSECONDS;
								break;
						}
					}
				}
			}
			catch(Exception ex) {
				Solid.Tools.Logs.LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace);
				throw ex;
			}
		}

		/// <summary>
		/// vérification qu'un jour ne contient que des activités en repos ou inconnue
		/// </summary>
		/// <param name="rec"></param>
		/// <returns></returns>
		public bool DayWithoutActivities(Driver_Activity_Data.Card_Driver_Activity.Activity_Daily_Record rec) {
			// A null record, a null activity list or an empty list all count as a day without
			// activities. Otherwise the result is true only when every activity is rest or
			// no-activity.
			bool isDayNoActivities = true;

			if(rec != null && rec.activities != null && rec.activities.Count > 0) {
				isDayNoActivities = rec.activities.All(act => { return (act.ActivityType == EF1BDecoder.CE_REST || act.ActivityType == EF1BDecoder.CE_NO_ACTIVITY); });
			}

			return isDayNoActivities;
		}

		/// <summary>
		/// Return a cardHolder birthdate
		/// </summary>
		/// <returns>A cardHolder birthdate</returns>
		public DateTime GetCardHolderBirthdate() {
			// Builds the birth date from the decoded day, month and year codes of a driver card
			// holder. The cast throws for any other holder type. A part that fails to parse is
			// left at 0 by TryParse, and any zero part yields the empty date constant. A non-zero
			// but impossible date, such as month 13, makes the DateTime constructor throw, and the
			// error is logged and rethrown. The final if decides the result, overriding the
			// assignments in the earlier branches.
			DateTime birthDate;

			try {
				int day, month, year;
				year = month = day = 0;

				string a = CardDataDecoderGen2.TranslateToString(((Identification.Driver_Card_Holder_Identification) identification.cardHolderIdentification).cardHolderBirthDate.day, Datef.dayCode);
				string b = CardDataDecoderGen2.TranslateToString(((Identification.Driver_Card_Holder_Identification) identification.cardHolderIdentification).cardHolderBirthDate.month, Datef.monthCode);
				// The year code is translated with an extra false argument, unlike day and month.
				string c = CardDataDecoderGen2.TranslateToString(((Identification.Driver_Card_Holder_Identification) identification.cardHolderIdentification).cardHolderBirthDate.year, Datef.yearCode, false);

				if(!Int32.TryParse(a, out day))
					birthDate = SL_ToolsSLV.Constants.EmptyValues.DATETIME;

				if(!Int32.TryParse(b, out month))
					birthDate = SL_ToolsSLV.Constants.EmptyValues.DATETIME;

				if(!Int32.TryParse(c, out year))
					birthDate = SL_ToolsSLV.Constants.EmptyValues.DATETIME;

				if(day != 0 && month != 0 && year != 0) {
					birthDate = new DateTime(year, month, day);
				}
				else {
					birthDate = SL_ToolsSLV.Constants.EmptyValues.DATETIME;
				}
			}
			catch(Exception ex) {
				Solid.Tools.Logs.LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace);
				throw ex;
			}

			return birthDate;
		}

		/// <summary>
		/// Writes the dump under the extension named by the string, but only when
		/// VerifyCardTypeValid accepts the card. Errors are logged by the private overload rather
		/// than thrown.
		/// </summary>
		public void WriteFile(string extension, byte[] buffer) {
			if(!VerifyCardTypeValid()) return;
			CardFileExtension ext = GetExtension(extension);
			WriteFile(buffer, ext);
		}

		/// <summary>
		/// Same as the overload above, but with the default extension.
		/// </summary>
		public void WriteFile(byte[] buffer) {
			if(!VerifyCardTypeValid()) return;
			CardFileExtension ext = GetExtension();
			WriteFile(buffer, ext);
		}

		/// <summary>
		/// Writes into the given folder, adding a trailing backslash when it is missing, and
		/// returns whether the write happened. This overload skips VerifyCardTypeValid and does not
		/// catch exceptions. An empty generated name returns false.
		/// </summary>
		public bool WriteFile(byte[] buffer, string path) {
			if(!path.EndsWith(@"\"))
				path += @"\";

			CardFileExtension ext = GetExtension();
			path = GetFileName(path, null);

			if(path == string.Empty)
				return false;

			return WritingFile(path, buffer);
		}

		/// <summary>
		/// An empty path makes GetFileName fall back to the temporary folder. An empty generated
		/// name skips the write, and exceptions are only logged.
		/// </summary>
		private void WriteFile(byte[] buffer, CardFileExtension ext) {
			try {
				string path = GetFileName("", null, ext);

				if(path == string.Empty)
					return;

				WritingFile(path, buffer);
			}
			catch(Exception ex) {
				Solid.Tools.Logs.LogsTool.New("SmartCardGen2, WriteFile, " + ex.Message + " " + ex.StackTrace);
			}
		}

		public override string GetFileName(string path, DateTime? readingDate) {
			return GetFileName(path, readingDate, GetExtension());
		}

		/// <summary>
		/// Builds the full output path. When a path is given, its file name is parsed for four time
		/// and date parts. If any part is not an integer, all four are reassigned by AssignTime
		/// from readingDate. An empty path always takes that route, because an empty string never
		/// parses. The name then combines the issuing nation code, card number, holder last name
		/// and first-name initials.
		/// </summary>
		private string GetFileName(string path, DateTime? readingDate, CardFileExtension ext) {
			string STime, SDate, STime1, SDate1;
			STime = SDate = STime1 = SDate1 = "";
			if(!string.IsNullOrEmpty(path)) {
				GetTimeFromFileName(ref STime, ref SDate, ref STime1, ref SDate1, path);
			}

			int i;
			if(!int.TryParse(STime, out i) || !int.TryParse(SDate, out i) || !int.TryParse(STime1, out i) || !int.TryParse(SDate1, out i))
				AssignTime(ref STime, ref SDate, ref STime1, ref SDate1, readingDate);

			// Checked after parsing, so the temporary folder is used only for the directory and
			// never for the time parts.
			if(path == "") {
				path = Path.GetTempPath() + "Solid5\\";
			}

			string cNat, strNum;
			cNat = strNum = "";

			// Needs identification.cardIdentification to be populated, which only happens after an
			// Identification data block has been read.
			cNat = GetCodeNationAlpha(identification.cardIdentification.cardIssuingMemberState);
			strNum = GetCardNumber();
			string Prenom = GetFirstNameInitials();
			string Nom = GetCardHolderLastName();
			path = CreateFileName(path, ext, cNat, strNum, STime, SDate, STime1, SDate1, Nom, Prenom);
			return path;
		}
	}
}

/*
 * Checks a second-generation card's certificate chain and the signatures of its data blocks, and
 * prepares those blocks for display. Verification first checks the member-state CA certificate's
 * authorisation bytes. It then ties the card signing certificate to that CA by reference and
 * authorisation, and verifies the card certificate's body with the CA's ECDSA key. Finally it uses
 * the card's own key to check every block listed by InitBlocks, one at a time, through
 * VerifySignature. Outcomes are kept on the certificate blocks' certifVerifie flags, on each
 * block's IsSignatureValid and in CorruptedBlocksSignatures. InitAllInnerBlocks links nested
 * records to their parents from the innermost level outwards, and the nested classes turn raw
 * fields into labelled Data entries.
 */
using System;
using CryptoChip;
using CryptoChip.EdsiBridge;
using System.Collections.Generic;
using System.Linq;
using System.Security.Cryptography.X509Certificates;
using Org.BouncyCastle.Asn1;
using Org.BouncyCastle.Asn1.X509.SigI;
using Org.BouncyCastle.Asn1.X9;
using Org.BouncyCastle.Crypto;
using Org.BouncyCastle.Crypto.Parameters;
using Org.BouncyCastle.Math;
using Org.BouncyCastle.Security;
using Org.BouncyCastle.X509;
using Solid.Tools.Logs;

namespace MisaFen.BusinessObject
{
    public partial class SmartCardGen2 : CardGen2
    {
        /// <summary>
        /// Returns true only when both certificates pass every check and no listed block fails its
        /// signature check; any exception gives false. The executablePath argument is not read
        /// here.
        /// </summary>
        public override bool Verification(string executablePath)
        {
            // ret stays false unless the card certificate verifies; after that, block checks can
            // only lower it.
            var ret = false;
            // canContinue gates each later stage, so the first failed certificate check skips
            // everything after it.
            var canContinue = true;

            // Placeholders only; both are replaced by parsed certificates inside the try, so a
            // parsing error there is caught and logged.
            var ccaCert = new EDSI.T_CertificatGen2(null);
            var cardSignCert = new EDSI.T_CertificatGen2(null);

            try
            {

                // Parse the member-state CA certificate from the raw bytes held by the
                // caCertificate block.
                ccaCert = new EDSI.T_CertificatGen2(caCertificate.MemberStateCertificate);
                // The CA holder authorisation must be exactly seven bytes: 0xFF, the five letters
                // shown, and a final byte of 14. A null, shorter, longer or different value marks
                // the CA block unverified and ends the method with false.
                if (ccaCert.HolderAuthorisation == null || ccaCert.HolderAuthorisation.Length != 7 ||
                    ccaCert.HolderAuthorisation[0] != 0xFF ||
                    ccaCert.HolderAuthorisation[1] != 0x53 || // S
                    ccaCert.HolderAuthorisation[2] != 0x4D || // M
                    ccaCert.HolderAuthorisation[3] != 0x52 || // R
                    ccaCert.HolderAuthorisation[4] != 0x44 || // D
                    ccaCert.HolderAuthorisation[5] != 0x54 || // T
                    ccaCert.HolderAuthorisation[6] != 14)
                {
                    caCertificate.certifVerifie = false;
                    canContinue = false;
                }

                if (canContinue)
                {
                    // Parsed only once the CA certificate has passed, from the card signing
                    // certificate block's raw bytes.
                    cardSignCert = new EDSI.T_CertificatGen2(cardSignCertificate.CardSignCertificate);

                    // Chain link: the card certificate's authority reference must match the CA
                    // certificate's holder reference byte for byte. SequenceEqual throws on a null
                    // argument, and the catch turns that into false.
                    if (!cardSignCert.AuthorityReference.SequenceEqual(ccaCert.HolderReference))
                    {
                        cardSignCertificate.certifVerifie = false;
                        canContinue = false;
                    }

                    if (canContinue)
                    {
                        // Same seven-byte shape as the CA check, but the last byte must be 17. For
                        // example, a value ending in 14 fails here and marks the card signing
                        // block unverified.
                        if (cardSignCert.HolderAuthorisation == null || cardSignCert.HolderAuthorisation.Length != 7 ||
                            cardSignCert.HolderAuthorisation[0] != 0xFF || 
                            cardSignCert.HolderAuthorisation[1] != 0x53 || // S 
                            cardSignCert.HolderAuthorisation[2] != 0x4D || // M
                            cardSignCert.HolderAuthorisation[3] != 0x52 || // R
                            cardSignCert.HolderAuthorisation[4] != 0x44 || // D
                            cardSignCert.HolderAuthorisation[5] != 0x54 || // T
                            cardSignCert.HolderAuthorisation[6] != 17)

                        {
                            cardSignCertificate.certifVerifie = false;
                            canContinue = false;
                        }
                    }

                    if (canContinue)
                    {
                        // Build the CA public key: the curve comes from the OID in the CA
                        // certificate's domain parameters, and the public point bytes are decoded
                        // on that curve.
                        var g = ECNamedCurveTable.GetByOid(new DerObjectIdentifier(ccaCert.DomainParameters));
                        var paramsECDSA = new ECDomainParameters(g.Curve, g.G, g.N, g.H);
                        var myECPublicKeyParameter = new ECPublicKeyParameters(paramsECDSA.Curve.DecodePoint(ccaCert.PublicPoint), paramsECDSA);

                        // The stored signature is r followed by s, each taking half the array. A
                        // 64-byte signature gives r from bytes 0–31 and s from bytes 32–63. The
                        // sign argument 1 reads both halves as unsigned big-endian, and with an
                        // odd length the extra byte goes to s.
                        var MARValueR = new BigInteger(1, cardSignCert.Signature.Take(cardSignCert.Signature.Length / 2).ToArray());
                        var MARValueS = new BigInteger(1, cardSignCert.Signature.Skip(cardSignCert.Signature.Length / 2).ToArray());

                        // Re-encode the values as a DER SEQUENCE of two INTEGERs, the form the
                        // BouncyCastle ECDSA signer verifies against.
                        var signatureDerFormat = new DerSequence(new Asn1Encodable[] { new DerInteger(MARValueR), new DerInteger(MARValueS) }).GetDerEncoded();

                        // The signature algorithm is picked from the CA curve OID. The signed data
                        // is the card certificate's Body, not the whole certificate.
                        var verifier = SignerUtilities.GetSigner(ECDSAHelper.GetSignatureHashAlgorithm(ccaCert.DomainParameters));
                        verifier.Init(false, myECPublicKeyParameter);
                        verifier.BlockUpdate(cardSignCert.Body, 0, cardSignCert.Body.Length);

                        // The card's blocks are checked only when the CA key verifies the card
                        // certificate; otherwise ret stays false.
                        if (verifier.VerifySignature(signatureDerFormat))
                        {
                            // Switch to the card's own public key and a signer for its curve. This
                            // single key and signer pair is then used for every block.
                            g = ECNamedCurveTable.GetByOid(new DerObjectIdentifier(cardSignCert.DomainParameters));
                            paramsECDSA = new ECDomainParameters(g.Curve, g.G, g.N, g.H);
                            myECPublicKeyParameter = new ECPublicKeyParameters(paramsECDSA.Curve.DecodePoint(cardSignCert.PublicPoint), paramsECDSA);

                            verifier = SignerUtilities.GetSigner(ECDSAHelper.GetSignatureHashAlgorithm(cardSignCert.DomainParameters));

                            // Assume success and let any failing block clear it. The loop never
                            // stops early, so every signed block gets IsSignatureValid set and
                            // every failure is listed.
                            ret = true;

                            // Build the ordered block array on demand if it has not been built
                            // yet.
                            if (BlocksCardGen2 == null || BlocksCardGen2.Length == 0)
                                InitBlocks();

                            for (var i = 0; i < BlocksCardGen2.Length; i++)
                            {
                                // Null slots are block fields that this card did not fill.
                                if (BlocksCardGen2[i] == null)
                                    continue;

                                // A block without data is removed from the array. It is then
                                // passed on as null, which VerifySignature counts as valid, so it
                                // does not lower ret.
                                if (BlocksCardGen2[i].data == null)
                                    BlocksCardGen2[i] = null;

                                // A failure only lowers ret; a true result cannot raise it again
                                // after an earlier failure.
                                if (!VerifySignature(BlocksCardGen2[i], myECPublicKeyParameter, verifier))
                                    ret = false;
                            }
                        }
                        else
                        {
                            // ECDSA verification failed
                            canContinue = false;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception from parsing, curve lookup or verification is logged with its
                // declaring type, method, message and stack trace, and the result becomes false.
                LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace, true);
                ret = false;
            }
            finally
            {
            }

            return ret;
        }

        /// <summary>
        /// Checks one block's signature with the given key and signer. A null block, or one without
        /// a signature, returns true and leaves IsSignatureValid untouched. A mismatch or an
        /// exception returns false.
        /// </summary>
        private bool VerifySignature(BlockCardGen2 block, ECPublicKeyParameters eC_PubKeyParam, ISigner signer)
        {
            // Defaults to true so that unsigned blocks do not count as failures.
            var ret = true;

            try
            {
                if (block != null && block.SignatureExists)
                {
                    // Same split as for the card certificate: the first half is r, the second half
                    // is s, and both are read as unsigned.
                    var signatureValueR = new BigInteger(1, block.signature.Take(block.signature.Length / 2).ToArray());
                    var signatureValueS = new BigInteger(1, block.signature.Skip(block.signature.Length / 2).ToArray());

                    var sigDerFormat = new DerSequence(new Asn1Encodable[] { new DerInteger(signatureValueR), new DerInteger(signatureValueS) }).GetDerEncoded();

                    // Init in verify mode is called for every block, so the shared signer starts
                    // each check from the key and not from the previous block's data.
                    signer.Init(false, eC_PubKeyParam);
                    // Only the block's data bytes are hashed; the signature is held separately in
                    // the block.
                    signer.BlockUpdate(block.data, 0, block.data.Length);

                    if (signer.VerifySignature(sigDerFormat))
                    {
                        block.IsSignatureValid = true;
                        ret = true;
                    }
                    else
                    {
                        block.IsSignatureValid = false;
                        // Failing blocks are listed by their ToString text, one entry per failure.
                        CorruptedBlocksSignatures.Add(block.ToString());
                        ret = false;
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception is logged and the block counts as failed.
                LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace, true);
                ret = false;
            }

            return ret;
        }

        /// <summary>
        /// Fills BlocksCardGen2 with references to the block fields in a fixed order. Common blocks
        /// come first, then the role-specific groups, and linkCertificate and cardSignCertificate
        /// come last. Fields not read from the card stay null in the array, and Verification skips
        /// them.
        /// </summary>
        public override void InitBlocks()
        {
            BlocksCardGen2 = new BlockCardGen2[] {	// Ordered list

                #region COMMON - BEGIN
                applicationIdentification,
                cardMACertificate,
                caCertificate,
                identification, 
                cardDownload,
                #endregion

                #region WORKSHOP - BEGIN
                calibration,
                #endregion

                #region ENFORCEMENT - BEGIN
                sensorInstallationData,
                #endregion

                #region DRIVER - BEGIN
                drivingLicenceInfo,
                eventsData,
                faultsData,
                driverActivityData,
                vehiclesUsed,
                places,
                currentUsage, 
                controlActivityData,
                specificConditions,
                #endregion

                #region CONTROLLER - BEGIN
                controllerActivityData,
                #endregion
                
                #region COMPANY - BEGIN
                companyActivityData, 
                #endregion

                #region MANUFACTURER - BEGIN
                vehicleUnitsUsed,
                GNSSPlaces,
                #endregion

                #region COMMON - END
                linkCertificate,
                cardSignCertificate 
                #endregion
            };
        }

        /// <summary>
        /// Links nested records to their parent blocks for each filled block. Null top-level blocks
        /// are skipped, and each helper works from the innermost records outwards.
        /// </summary>
        public override void InitAllInnerBlocks()
        {
            #region COMMON BLOCKS

            if (applicationIdentification != null)
            {
                applicationIdentification.InitInnerBlocks(
                    applicationIdentification.CardApplicationIdentification);
            }

            if (identification != null)
            {
                identification.InitInnerBlocks(
                    identification.cardIdentification,
                    identification.cardHolderIdentification);
            }
            #endregion

            #region DRIVER BLOCKS

            if (drivingLicenceInfo != null)
            {
                drivingLicenceInfo.InitInnerBlocks(
                    drivingLicenceInfo.cardDrivingLicenceInformation);
            }
            // Each helper checks its own top-level block for null, so calling them all is harmless
            // for blocks this card does not have.
            InitEventRecordsInnerBlocks();
            InitFaultsDataInnerBlocks();
            InitVehiclesUsedInnerBlocks();
            InitPlacesInnerBlocks();
            InitControlActivityInnerBlocks();
            InitCalibrationInnerBlocks();
            InitControllerInnerBlocks();
            InitCompanyInnerBlocks();
            InitDriverActivityDataInnerBlocks();
            if (currentUsage != null)
            {
                currentUsage.InitInnerBlocks(
                    currentUsage.cardCurrentUse);
            }
            InitSpecificConditionInnerBlocks();
            InitVehiclesUnitUsedInnerBlocks();
            InitGnssPlacesInnerBlocks();

            #endregion
        }

        /// <summary>
        /// Each daily record receives its activities first. Then the records set receives its
        /// records, the card activity receives the set, and the block receives the card activity
        /// last, so every parent is linked to children that are already linked.
        /// </summary>
        private void InitDriverActivityDataInnerBlocks()
        {
            if (driverActivityData != null)
            {
                Driver_Activity_Data.Card_Driver_Activity.Activity_Daily_Record cardActivityDailyRecord;
                // ToArray takes the records as an array so each one can be linked in turn.
                var dailyRecordsSet = driverActivityData.cardDriverActivity.activityDailyRecordsSet.recordsSet.ToArray();

                for (int i = 0; i < dailyRecordsSet.Length; i++)
                {
                    cardActivityDailyRecord = dailyRecordsSet[i];

                    cardActivityDailyRecord.InitInnerBlocks(
                        cardActivityDailyRecord.activities.ToArray());
                }

                driverActivityData.cardDriverActivity.activityDailyRecordsSet.InitInnerBlocks(
                    driverActivityData.cardDriverActivity.activityDailyRecordsSet.recordsSet.ToArray());

                driverActivityData.cardDriverActivity.InitInnerBlocks(
                    driverActivityData.cardDriverActivity.activityDailyRecordsSet);

                driverActivityData.InitInnerBlocks(
                    driverActivityData.cardDriverActivity);
            }
        }

        /// <summary>
        /// Links the specific condition records into their record list, then that list into its
        /// container, then the container into the block.
        /// </summary>
        private void InitSpecificConditionInnerBlocks()
        {
            if (specificConditions != null)
            {
                specificConditions.specificConditions.specificConditionRecords.InitInnerBlocks(
                    specificConditions.specificConditions.specificConditionRecords.specCond);

                specificConditions.specificConditions.InitInnerBlocks(
                    specificConditions.specificConditions.specificConditionRecords);

                specificConditions.InitInnerBlocks(
                    specificConditions.specificConditions);
            }
        }

        /// <summary>
        /// Record groups are linked first, then the card event data, then the block. Null groups
        /// are skipped in the loop but are still present in the full array passed to the card event
        /// data.
        /// </summary>
        private void InitEventRecordsInnerBlocks()
        {
            if (eventsData != null)
            {
                Events_Data.Card_Event_Data.Card_Event_Records cerCardEventRecords;
                var cardEventRecords = eventsData.cardEventData.cardEventRecords;

                for (int i = 0; i < cardEventRecords.Length; i++)
                {
                    cerCardEventRecords = cardEventRecords[i];

                    if (cerCardEventRecords != null)
                        cerCardEventRecords.InitInnerBlocks(cerCardEventRecords.cardEventRecord);
                }

                eventsData.cardEventData.InitInnerBlocks(
                    eventsData.cardEventData.cardEventRecords);

                eventsData.InitInnerBlocks(
                    eventsData.cardEventData);
            }
        }
        
        /// <summary>
        /// Same three-level linking as for event records, also skipping null groups. The local
        /// named cardEventRecords holds the fault record groups.
        /// </summary>
        private void InitFaultsDataInnerBlocks()
        {
            if (faultsData != null)
            {
                Faults_Data.Card_Fault_Data.Card_Fault_Records cerCardFaultRecords;
                var cardEventRecords = faultsData.cardFaultData.cardFaultRecords;

                for (int i = 0; i < cardEventRecords.Length; i++)
                {
                    cerCardFaultRecords = cardEventRecords[i];

                    if (cerCardFaultRecords != null)
                        cerCardFaultRecords.InitInnerBlocks(cerCardFaultRecords.cardFaultRecord);
                }

                faultsData.cardFaultData.InitInnerBlocks(
                    faultsData.cardFaultData.cardFaultRecords);

                faultsData.InitInnerBlocks(
                    faultsData.cardFaultData);
            }
        }
        
        /// <summary>
        /// Vehicle records go into their record list, that list into the card vehicles used, and
        /// that into the block.
        /// </summary>
        private void InitVehiclesUsedInnerBlocks()
        {
            if (vehiclesUsed != null)
            {
                vehiclesUsed.cardVehiclesUsed.cardVehicleRecords.InitInnerBlocks(
                    vehiclesUsed.cardVehiclesUsed.cardVehicleRecords.cardVehicleRecord);

                vehiclesUsed.cardVehiclesUsed.InitInnerBlocks(
                    vehiclesUsed.cardVehiclesUsed.cardVehicleRecords);

                vehiclesUsed.InitInnerBlocks(
                    vehiclesUsed.cardVehiclesUsed);
            }
        }

        /// <summary>
        /// Same three levels for vehicle unit records.
        /// </summary>
        private void InitVehiclesUnitUsedInnerBlocks()
        {
            if (vehicleUnitsUsed != null)
            {
                vehicleUnitsUsed.cardVehiclesUnitsUsed.cardVehicleUnitRecords.InitInnerBlocks(
                    vehicleUnitsUsed.cardVehiclesUnitsUsed.cardVehicleUnitRecords.cardVehicleUnitRecord);

                vehicleUnitsUsed.cardVehiclesUnitsUsed.InitInnerBlocks(
                    vehicleUnitsUsed.cardVehiclesUnitsUsed.cardVehicleUnitRecords);

                vehicleUnitsUsed.InitInnerBlocks(
                    vehicleUnitsUsed.cardVehiclesUnitsUsed);
            }
        }

        /// <summary>
        /// Same three levels for the GNSS accumulated driving records.
        /// </summary>
        private void InitGnssPlacesInnerBlocks()
        {
            if (GNSSPlaces != null)
            {
                GNSSPlaces.GNSSAccumulatedDriving.gnssAccumulatedDrivingRecords.InitInnerBlocks(
                    GNSSPlaces.GNSSAccumulatedDriving.gnssAccumulatedDrivingRecords.gnssAccumulatedDrivingRecord);

                GNSSPlaces.GNSSAccumulatedDriving.InitInnerBlocks(
                    GNSSPlaces.GNSSAccumulatedDriving.gnssAccumulatedDrivingRecords);

                GNSSPlaces.InitInnerBlocks(
                    GNSSPlaces.GNSSAccumulatedDriving);
            }
        }

        /// <summary>
        /// Same three levels for place records under the daily work period.
        /// </summary>
        private void InitPlacesInnerBlocks()
        {
            if (places != null)
            {
                places.cardPlaceDailyWorkPeriod.placeRecords.InitInnerBlocks(
                    places.cardPlaceDailyWorkPeriod.placeRecords.placeRecord);

                places.cardPlaceDailyWorkPeriod.InitInnerBlocks(
                    places.cardPlaceDailyWorkPeriod.placeRecords);

                places.InitInnerBlocks(
                    places.cardPlaceDailyWorkPeriod);
            }
        }

        /// <summary>
        /// Only two levels here: the control card number goes into the control activity record,
        /// which then goes into the block.
        /// </summary>
        private void InitControlActivityInnerBlocks()
        {
            if (controlActivityData != null)
            {
                controlActivityData.cardControlActivityDataRecord.InitInnerBlocks(
                    controlActivityData.cardControlActivityDataRecord.controlCardNumber);

                controlActivityData.InitInnerBlocks(
                    controlActivityData.cardControlActivityDataRecord);
            }
        }

        /// <summary>
        /// Calibration records go into their list, the list into the calibration data, and that
        /// into the block.
        /// </summary>
        private void InitCalibrationInnerBlocks()
        {
            if (calibration != null)
            {
                calibration.workshopCardCalibrationData.calibrationRecords.InitInnerBlocks(
                    calibration.workshopCardCalibrationData.calibrationRecords.workshopCardCalibrationRecord);

                calibration.workshopCardCalibrationData.InitInnerBlocks(
                    calibration.workshopCardCalibrationData.calibrationRecords);

                calibration.InitInnerBlocks(
                    calibration.workshopCardCalibrationData);
            }
        }
        
        /// <summary>
        /// Same three levels for controller control activity records.
        /// </summary>
        private void InitControllerInnerBlocks()
        {
            if (controllerActivityData != null)
            {
                controllerActivityData.controlCardControlActivityData.controlActivityRecords.InitInnerBlocks(
                    controllerActivityData.controlCardControlActivityData.controlActivityRecords.controlActivityRecord);

                controllerActivityData.controlCardControlActivityData.InitInnerBlocks(
                    controllerActivityData.controlCardControlActivityData.controlActivityRecords);

                controllerActivityData.InitInnerBlocks(
                    controllerActivityData.controlCardControlActivityData);
            }
        }
        
        /// <summary>
        /// Same three levels for company activity records.
        /// </summary>
        private void InitCompanyInnerBlocks()
        {
            if (companyActivityData != null)
            {
                companyActivityData.companyActivityData.companyActivityRecords.InitInnerBlocks(
                    companyActivityData.companyActivityData.companyActivityRecords.companyActivityRecord);

                companyActivityData.companyActivityData.InitInnerBlocks(
                    companyActivityData.companyActivityData.companyActivityRecords);

                companyActivityData.InitInnerBlocks(
                    companyActivityData.companyActivityData);
            }
        }

        #region INNER_CLASSES

        /// <summary>
        /// A date held as a day byte, a month byte and a two-byte year.
        /// </summary>
        public class Datef
        {
            public byte[] year = new byte[2];

            public static DataCoding dayCode = DataCoding.HexSpace;
            public static DataCoding monthCode = DataCoding.HexSpace;
            public static DataCoding yearCode = DataCoding.HexNoSpace;

            public byte month = 0x00;
            public byte day = 0x00;

            /// <summary>
            /// Appends three entries labelled with the given name plus " : day", " : month" and " :
            /// year". Day and month are one byte each, and the year keeps both of its bytes.
            /// </summary>
            internal void DisplayData(ref List<Data> ret, string name)
            {
                var d0 = new Data(name + " : day", new[] { day }, DataCoding.HexSpace);
                ret.Add(d0);
                d0.Dispose();

                var d1 = new Data(name + " : month", new[] { month }, DataCoding.HexSpace);
                ret.Add(d1);
                d1.Dispose();

                var d2 = new Data(name + " : year", year, DataCoding.HexNoSpace);
                ret.Add(d2);
                d2.Dispose();
            }


        }

        /// <summary>
        /// A card number in one of two forms, chosen by cardConsecutiveIndex: a 14-byte driver
        /// identification, or a 13-byte owner identification with a consecutive index.
        /// </summary>
        public class CardNumber
        {
            public byte[] driverIdentification = new byte[14];
            public byte cardReplacementIndex = 0;
            public byte cardRenewalIndex = 0;

            /// <summary>
            /// -1 selects the driver form; any other value selects the owner form.
            /// </summary>
            public short cardConsecutiveIndex = -1;
            public byte[] ownerIdentification = new byte[13];

            public static DataCoding driverIdentificationCode = DataCoding.HexToString;

            public void DisplayData(ref List<Data> dataList)
            {
                Data d;

                // The driver form shows only driverIdentification. The owner form shows
                // ownerIdentification and the consecutive index. Both forms then add the
                // replacement and renewal indexes.
                if (cardConsecutiveIndex == -1)
                {
                    d = new Data("CardNumber : driver Identification", driverIdentification, DataCoding.HexToString);
                    dataList.Add(d);
                    d.Dispose();
                }
                else
                {
                    d = new Data("CardNumber : owner Identification", ownerIdentification, DataCoding.HexToString);
                    dataList.Add(d);
                    d.Dispose();

                    // Only the low byte of the index is shown; for example, 3 becomes 0x03 and 300
                    // becomes 44.
                    d = new Data("CardNumber : card Consecutive Index", new byte[] { (byte)cardConsecutiveIndex }, DataCoding.HexToString);
                    dataList.Add(d);
                    d.Dispose();
                }

                d = new Data("CardNumber : card Replacement Index", new byte[] { cardReplacementIndex }, DataCoding.HexToString);
                dataList.Add(d);
                d.Dispose();

                d = new Data("CardNumber : card Renewal Index", new byte[] { cardRenewalIndex }, DataCoding.HexToString);
                dataList.Add(d);
                d.Dispose();
            }

        }

        /// <summary>
        /// Application identification block holding the card's single application identification
        /// record.
        /// </summary>
        public class Application_Identification : BlockCardGen2
        {

            #region INNER_CLASSES

            /// <summary>
            /// Sizes and counts for the card's structures. Counts held as short use -1 for "not
            /// present", and counts held as byte arrays use null.
            /// </summary>
            public class Driver_Card_Application_Identification : InnerBlockClass
            {
                public byte[] activityStructureLength = new byte[2];
                public byte[] cardStructureVersion = new byte[2];
                public short noOfCalibrationRecords = -1;
                public byte[] noOfCardVehicleRecords = new byte[2];
                public short noOfCompanyActivityRecords = -1;
                public short noOfControlActivityRecords = -1;
                public short noOfEventsPerType = -1;
                public short noOfFaultsPerType = -1;
                public byte[] noOfGNSSADRecords = new byte[2];
                public byte[] noOfSpecificConditionRecords = new byte[2];
                public byte[] noOfCardVehicleUnitRecords = new byte[2];
                public byte[] noOfCardPlaceRecords = new byte[2];

                public byte typeOfTachographCardId = 0;



                /// <summary>
                /// Card type and structure version are always emitted. Each count that is present
                /// follows, in a fixed order that differs from the field order.
                /// </summary>
                public override List<Data> InitDataList()
                {
                    var dataList = new List<Data>();
                    Data data;

                    data = new Data("type Of Tachograph Card Id", new []{typeOfTachographCardId}, DataCoding.CardID);
                    dataList.Add(data);
                    data.Dispose();

                    data = new Data("card Structure Version", cardStructureVersion, DataCoding.CardStructureVersion);
                    dataList.Add(data);
                    data.Dispose();

                    // The per-type event and fault counts are shown as a single byte, so only
                    // values up to 255 keep their full value.
                    if (noOfEventsPerType != -1)
                    {
                        data = new Data("no Of Events Per Type", new[] { (byte)noOfEventsPerType }, DataCoding.Short);
                        dataList.Add(data);
                        data.Dispose();
                    }

                    if (noOfFaultsPerType != -1)
                    {
                        data = new Data("no Of Faults Per Type", new[] { (byte)noOfFaultsPerType }, DataCoding.Short);
                        dataList.Add(data);
                        data.Dispose();
                    }

                    // These arrays start allocated, so they are skipped only when something has
                    // set them to null.
                    if (activityStructureLength != null)
                    {
                        data = new Data("activity Structure Length", activityStructureLength, DataCoding.HexToDecimal);
                        dataList.Add(data);
                        data.Dispose();
                    }

                    if (noOfCardVehicleRecords != null)
                    {
                        data = new Data("no Of Card Vehicle Records", noOfCardVehicleRecords, DataCoding.HexToDecimal);
                        dataList.Add(data);
                        data.Dispose();
                    }

                    if (noOfCardPlaceRecords != null)
                    {
                        data = new Data("no Of Card Place Records", noOfCardPlaceRecords, DataCoding.HexToDecimal);
                        dataList.Add(data);
                        data.Dispose();
                    }

                    if (noOfCalibrationRecords != -1)
                    {
                        data = new Data("no Of Calibration Records", new[] { (byte)noOfCalibrationRecords }, DataCoding.Short);
                        dataList.Add(data);
                        data.Dispose();
                    }

                    if (noOfCompanyActivityRecords != -1)
                    {
                        // Two-byte counts are split big-endian; for example, 520 becomes { 0x02,
                        // 0x08 }.
                        data = new Data("no Of Company Activity Records", new[] { (byte)(noOfCompanyActivityRecords >> 8), (byte)noOfCompanyActivityRecords }, DataCoding.HexToDecimal);
                        dataList.Add(data);
                        data.Dispose();
                    }

                    if (noOfControlActivityRecords != -1)
                    {
                        data = new Data("no Of Control Activity Records", new[] { (byte)(noOfControlActivityRecords >> 8), (byte)noOfControlActivityRecords }, DataCoding.HexToDecimal);
                        dataList.Add(data);
                        data.Dispose();
                    }

                    if (noOfGNSSADRecords != null)
                    {
                        data = new Data("no Of GNSS CD Records", noOfGNSSADRecords, DataCoding.HexToDecimal);
                        dataList.Add(data);
                        data.Dispose();
                    }

                    if (noOfSpecificConditionRecords != null)
                    {
                        data = new Data("no Of Specific Condition Records", noOfSpecificConditionRecords, DataCoding.HexToDecimal);
                        dataList.Add(data);
                        data.Dispose();
                    }

                    if (noOfCardVehicleUnitRecords != null)
                    {
                        data = new Data("no Of Card Vehicle Unit Records", noOfCardVehicleUnitRecords, DataCoding.HexToDecimal);
                        dataList.Add(data);
                        data.Dispose();
                    }

                    return dataList;
                }
                
            }

            /// <summary>
            /// Created with its short counts at -1 and its two-byte arrays zero-filled.
            /// </summary>
            public Driver_Card_Application_Identification CardApplicationIdentification = new Driver_Card_Application_Identification();

            #endregion
        }

        /// <summary>
        /// CA certificate block; Verification parses its raw bytes.
        /// </summary>
        public class CA_Certificate : BlockCardGen2
        {
            public byte[] MemberStateCertificate;

            /// <summary>
            /// Starts true; Verification sets it false when the CA authorisation check fails.
            /// </summary>
            public bool certifVerifie = true;

            public override List<Data> InitDataList()
            {
                var dataList = new List<Data>();
                Data data;

                // The whole certificate is shown as one entry using the two-argument Data
                // constructor.
                data = new Data("Member State Certificate", MemberStateCertificate);
                dataList.Add(data);
                data.Dispose();

                return dataList;
            }
        }


        public partial class Identification : BlockCardGen2
        {
            #region INNER_CLASSES

            /// <summary>
            /// Base holder identification carrying only the preferred language, which each subclass
            /// shown here also displays.
            /// </summary>
            public class Card_Holder_Identification : InnerBlockClass
            {
                public byte[] cardHolderPreferredLanguage = new byte[2];
            }

            /// <summary>
            /// Company holder; its entries are company name, then company address, then the
            /// preferred language.
            /// </summary>
            public class Company_Card_Holder_Identification : Card_Holder_Identification
            {
                public Name companyName = new Name();
                public Name companyAddress = new Name();

                public override List<Data> InitDataList()
                {
                    var dataList = new List<Data>();

                    companyName.InitDataList(ref dataList, "company Name");
                    companyAddress.InitDataList(ref dataList, "company Address");
                    var data = new Data("card Holder Preferred Language", cardHolderPreferredLanguage, DataCoding.HexToString);
                    dataList.Add(data);
                    data.Dispose();

                    return dataList;
                }
            }

            /// <summary>
            /// Adds the holder's name for non-company holders and declares no InitDataList of its
            /// own.
            /// </summary>
            public class Card_Holder_Identification_Non_Company : Card_Holder_Identification
            {
                #region INNER_CLASSES
                public class Card_Holder_Name : InnerBlockClass
                {
                    public Name holderSurname = new Name();
                    public Name holderFirstNames = new Name();

                    /// <summary>
                    /// Appends the surname, then the first names, to the caller's list.
                    /// </summary>
                    internal void InitDataList(ref List<Data> ret)
                    {
                        holderSurname.InitDataList(ref ret, "holder Surname");
                        holderFirstNames.InitDataList(ref ret, "holder First Names");
                    }
                }
                #endregion
                public Card_Holder_Name cardHolderName = new Card_Holder_Name();
            }

            /// <summary>
            /// Control holder; its entries are control body name and address, then the inherited
            /// holder name, then the preferred language.
            /// </summary>
            public class Control_Card_Holder_Identification : Card_Holder_Identification_Non_Company
            {
                public Name controlBodyName = new Name();
                public Name controlBodyAddress = new Name();

                public override List<Data> InitDataList()
                {
                    var dataList = new List<Data>();

                    controlBodyName.InitDataList(ref dataList, "control Body Name");
                    controlBodyAddress.InitDataList(ref dataList, "control Body Address");
                    cardHolderName.InitDataList(ref dataList);
                    var data = new Data("card Holder Preferred Language", cardHolderPreferredLanguage, DataCoding.HexToString);
                    dataList.Add(data);
                    data.Dispose();

                    return dataList;
                }
            }
            #endregion

            /// <summary>
            /// Starts as the plain base type. InitAllInnerBlocks passes whichever instance is here
            /// to the block, together with cardIdentification.
            /// </summary>
            public Card_Holder_Identification cardHolderIdentification = new Card_Holder_Identification();

            public Card_Identification cardIdentification = new Card_Identification();
        }

        #endregion
    }
}

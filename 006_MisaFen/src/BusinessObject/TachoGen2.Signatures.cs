/*
 * Handles the signature side of a second-generation vehicle unit download: reading signature
 * records from the card buffer, saving the raw buffer to disk, verifying the certificate chain and
 * each data block's ECDSA signature, and building the block and inner-block trees. Verification
 * relies on InitBlocks to list the top-level blocks, and it checks them in the order that method
 * adds them. Each block's result is stored in IsSignatureValid, failing blocks are added to
 * CorruptedBlocksSignatures, and the overall result goes to AllSignaturesVerified.
 * InitAllInnerBlocks builds the display tree from the bottom up: record-level children are set
 * before their arrays, and arrays before the parent block. SpeedPeriod and the Technical
 * record-array classes hold the parsed fields and expose them as labelled Data lists.
 */
using SL_IContainers;
using SL_Tools;
using SL_Tools.Misc;
using Solid.Tools;
using Solid.Tools.Logs;
using System;
using CryptoChip;
using CryptoChip.EdsiBridge;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Linq.Expressions;
using System.Runtime.Serialization.Json;
using System.Windows;

namespace MisaFen.BusinessObject
{
    /// <summary>
    /// Représente un fichier téléchargé depuis une unité embarquée de deuxième génération
    /// </summary>
    public partial class TachoGen2 : CardGen2
    {
        /// <summary>
        ///Méthode d'écriture du bloc signature
        /// </summary>
        /// <param name="buffer">Blocs de données de la carte</param>
        /// <param name="count">Compteur de position courant dans le buffer d'une carte</param>
        /// <param name="sign">Signature d'un bloc de donnée</param>
        private void WriteSignatures(byte[] buffer, ref int count, ref CardGen2.Signature_Record_Array sign)
        {
            // Any exception, such as the buffer running out, is logged and swallowed, so the
            // caller gets a partly filled signature with no error.
            try
            {
                // The header is handled in this order: recordType, then recordSize, then
                // noOfRecords. Every call takes count by reference, so the buffer position moves
                // on through the header and then through each signature.
                WriteByte(ref sign.recordType, buffer, ref count);
                WriteByteArray(sign.recordSize, buffer, ref count, sign.recordSize.Length);
                WriteByteArray(sign.noOfRecords, buffer, ref count, sign.noOfRecords.Length);
                // Must run after the header fields are handled, because the loop below iterates
                // over sign.records, which is set here.
                sign.InitSignature_Record();
                CardGen2.Signature_Record_Array.Signature_Record s;
                // Each pass builds a new Signature_Record and stores it at index i. If the array
                // has zero length, the header is handled but no signature bytes are.
                for (int i = 0; i < sign.records.Length; i++)
                {
                    s = null;
                    s = new CardGen2.Signature_Record_Array.Signature_Record();
                    // Every signature gets the same length, recordSize converted by BitToInt32.
                    // The same value is used as the byte count for WriteByteArray, so the array
                    // and the count always match.
                    s.signature = new byte[CardGen2.BitToInt32(sign.recordSize)];
                    WriteByteArray(s.signature, buffer, ref count, BitToInt32(sign.recordSize));
                    sign.records[i] = s;
                }
            }
            catch (Exception e)
            {
                // Logs the declaring type, method name, message and stack trace. The exception is
                // not rethrown.
                LogsTool.New(e.TargetSite.DeclaringType.FullName + "\n" + e.TargetSite.Name + "() " + e.Message + " " + e.StackTrace, true);
            }
        }

        /// <summary>
        /// Calls the overload with an empty path and ignores its success flag.
        /// </summary>
        public void WriteFile()
        {
            // The empty string goes through GetFileName in the overload below, which works out the
            // actual target name.
            WriteFile("");
        }
        /// <summary>
        /// Ecrit un fichier à partir du contenu de la carte.
        /// </summary>
        /// <param name="path">Chemin du fichier à écrire</param>
        public bool WriteFile(string path)
        {
            // The caller's path is replaced by whatever GetFileName returns for it with a null
            // date, and that result is the file that gets created.
            path = GetFileName(path, default(DateTime?));
            FileStream fs = null;
            try
            {
                // FileMode.Create truncates an existing file or makes a new one. The whole
                // CardBuffer is then written unchanged, so the file holds exactly the downloaded
                // bytes.
                fs = new FileStream(path, System.IO.FileMode.Create, System.IO.FileAccess.ReadWrite);
                fs.Write(CardBuffer, 0, CardBuffer.Length);
                fs.Flush();
                fs.Close();
            }
            catch (Exception e)
            {
                // On any failure the error is logged, the stream is closed if it was opened, and
                // false is returned. A partly written file may be left on disk.
                LogsTool.New("TachoGen2, WriteFile, " + e.Message + " " + e.StackTrace);
                if (fs != null)
                    fs.Close();
                return false;
            }
            return true;
        }

        /// <summary>
        /// Checks the chain in steps: member-state certificate authorisation, then VU certificate
        /// authority and authorisation, then the member-state key's signature over the VU
        /// certificate body, then the VU key's signature over each data block. It returns true only
        /// if every step passes. The result is also stored in AllSignaturesVerified, even when an
        /// exception occurs.
        /// </summary>
        public bool Verification()
        {
            // test de validation des certificats carte et VU
            bool verification = false;
            // Starts true and is cleared as soon as any certificate check fails. Later stages run
            // only while it is still true.
            bool validationCert = true;

            // Placeholder certificates built from null. If a record array is empty, these are the
            // objects the later steps use.
            EDSI.T_CertificatGen2 memberStateCertificat = new EDSI.T_CertificatGen2(null);
            EDSI.T_CertificatGen2 vuCertificat = new EDSI.T_CertificatGen2(null);

            try
            {
                // récupération certificat national
                foreach (var memberStateCertificateRecord in overview.memberStateCertificateRecordArray.records)
                {
                    // Each record overwrites memberStateCertificat, so after the loop it holds the
                    // last record's certificate. That last one supplies HolderReference, the curve
                    // and the public key for the rest of the method.
                    memberStateCertificat = new EDSI.T_CertificatGen2(memberStateCertificateRecord.memberStateCertificate);
                    // HolderAuthorisation must be exactly 7 bytes: 0xFF, the ASCII letters S M R D
                    // T, and then 0x0E. Any difference marks the member-state certificate as not
                    // verified and stops the chain.
                    if (memberStateCertificat.HolderAuthorisation == null
                || memberStateCertificat.HolderAuthorisation.Length != 7
                || memberStateCertificat.HolderAuthorisation[0] != 0xFF
                || memberStateCertificat.HolderAuthorisation[1] != (byte)'S' // 53
                || memberStateCertificat.HolderAuthorisation[2] != (byte)'M' // 4D
                || memberStateCertificat.HolderAuthorisation[3] != (byte)'R' // 52
                || memberStateCertificat.HolderAuthorisation[4] != (byte)'D' // 44
                || memberStateCertificat.HolderAuthorisation[5] != (byte)'T' // 54
                || memberStateCertificat.HolderAuthorisation[6] != 0x0E)
                    {
                        overview.memberCertifVerifie = false;
                        validationCert = false;
                        break;
                    }
                }

                // récupération certificat VU
                if (validationCert)
                {
                    // Runs only if every member-state certificate passed the authorisation check.
                    foreach (var vuCertificateRecord in overview.vuCertificateRecordArray.records)
                    {
                        // As with the member-state loop, the last VU certificate is the one whose
                        // signature and public key are used afterwards.
                        vuCertificat = new EDSI.T_CertificatGen2(vuCertificateRecord.vuCertificate);
                        // vérifie que autorité du certificat technique est émise par l'autorité du certificat validant le certificat VU
                        if (!vuCertificat.AuthorityReference.SequenceEqual(memberStateCertificat.HolderReference))
                        {
                            overview.vuCertifVerifie = false;
                            validationCert = false;
                            break;
                        }

                        // vérifier aussi l'autorisation sur le certificat VU
                        if (validationCert)
                        {
                            // Same 7-byte layout as the member-state check, but the last byte must
                            // be 0x13.
                            if (vuCertificat.HolderAuthorisation == null
                        || vuCertificat.HolderAuthorisation.Length != 7
                        || vuCertificat.HolderAuthorisation[0] != 0xFF
                        || vuCertificat.HolderAuthorisation[1] != (byte)'S' // 53
                        || vuCertificat.HolderAuthorisation[2] != (byte)'M' // 4D
                        || vuCertificat.HolderAuthorisation[3] != (byte)'R' // 52
                        || vuCertificat.HolderAuthorisation[4] != (byte)'D' // 44
                        || vuCertificat.HolderAuthorisation[5] != (byte)'T' // 54
                        || vuCertificat.HolderAuthorisation[6] != 0x13)
                            {
                                overview.vuCertifVerifie = false;
                                validationCert = false;
                                break;
                            }
                        }
                    }
                }
                // Reaches the cryptography only if both certificate loops finished without a
                // break.
                if (validationCert)
                {
                    // vérification signature du certificat VU Generation 2
                    Org.BouncyCastle.Asn1.X9.X9ECParameters curve = Org.BouncyCastle.Asn1.X9.ECNamedCurveTable.GetByOid(
                        new Org.BouncyCastle.Asn1.DerObjectIdentifier(memberStateCertificat.DomainParameters));

                    // Builds the domain from the named curve's parameters (curve, G, N, H) so the
                    // member-state public point can be decoded onto it.
                    Org.BouncyCastle.Crypto.Parameters.ECDomainParameters ecDomain = new Org.BouncyCastle.Crypto.Parameters.ECDomainParameters(
                        curve.Curve, curve.G, curve.N, curve.H);

                    // DecodePoint turns the encoded PublicPoint bytes into a curve point. A
                    // malformed point throws, which sends control to the catch, and the result is
                    // false.
                    Org.BouncyCastle.Crypto.Parameters.ECPublicKeyParameters fullPublicKey = new Org.BouncyCastle.Crypto.Parameters.ECPublicKeyParameters(
                        ecDomain.Curve.DecodePoint(memberStateCertificat.PublicPoint), ecDomain);

                    // The raw signature is r followed by s, each half its length, and both are
                    // read as unsigned big-endian integers. For example, a 64-byte signature gives
                    // r from bytes 0–31 and s from bytes 32–63.
                    Org.BouncyCastle.Math.BigInteger r = new Org.BouncyCastle.Math.BigInteger(1, vuCertificat.Signature.Take(vuCertificat.Signature.Length / 2).ToArray());
                    Org.BouncyCastle.Math.BigInteger s = new Org.BouncyCastle.Math.BigInteger(1, vuCertificat.Signature.Skip(vuCertificat.Signature.Length / 2).ToArray());

                    // The BouncyCastle ECDSA signers expect a DER SEQUENCE of the two INTEGERs,
                    // not the raw r‖s concatenation, so the halves are re-encoded here.
                    byte[] sigContent = new Org.BouncyCastle.Asn1.DerSequence(
                        new Org.BouncyCastle.Asn1.DerInteger(r),
                        new Org.BouncyCastle.Asn1.DerInteger(s)).GetDerEncoded();

                    // The hash that goes with the ECDSA scheme is chosen by ECDSAHelper from the
                    // certificate's curve OID, so the digest follows the curve size.
                    Org.BouncyCastle.Crypto.ISigner signer = Org.BouncyCastle.Security.SignerUtilities.GetSigner(
                        ECDSAHelper.GetSignatureHashAlgorithm(memberStateCertificat.DomainParameters));
                    // false means the signer is set up for verifying with the member-state public
                    // key.
                    signer.Init(false, fullPublicKey);
                    // Only the certificate Body is hashed. The signature bytes are not part of the
                    // signed content.
                    signer.BlockUpdate(vuCertificat.Body, 0, vuCertificat.Body.Length);

                    // Block verification below starts only if the member-state key accepts the VU
                    // certificate. Otherwise validationCert is cleared and the result stays false.
                    if (signer.VerifySignature(sigContent))
                    {
                        // Generation 2
                        curve = Org.BouncyCastle.Asn1.X9.ECNamedCurveTable.GetByOid(
                            new Org.BouncyCastle.Asn1.DerObjectIdentifier(vuCertificat.DomainParameters));

                        // A fresh domain is built from the VU certificate's own curve, which may
                        // differ from the member-state curve.
                        ecDomain = new Org.BouncyCastle.Crypto.Parameters.ECDomainParameters(
                            curve.Curve, curve.G, curve.N, curve.H);

                        // This VU public key is what checks every data block's signature.
                        Org.BouncyCastle.Crypto.Parameters.ECPublicKeyParameters fullPublicKeyVu = new Org.BouncyCastle.Crypto.Parameters.ECPublicKeyParameters(
                            ecDomain.Curve.DecodePoint(vuCertificat.PublicPoint), ecDomain);

                        // A new signer is made for the VU curve's hash. VerifySignature
                        // re-initialises this one shared instance for every record.
                        signer = Org.BouncyCastle.Security.SignerUtilities.GetSigner(
                            ECDSAHelper.GetSignatureHashAlgorithm(vuCertificat.DomainParameters));

                        // Set before the loop and only ever cleared inside it. Every block is
                        // still checked after a failure, so each one gets its IsSignatureValid
                        // flag.
                        verification = true;
                        // Builds the top-level block list on demand if it is missing or empty.
                        if (BlocksTachoGen2 == null || BlocksTachoGen2.Length == 0)
                            InitBlocks();

                        // Blocks are checked in the order InitBlocks adds them: overview, each
                        // activity, event/fault, speed, technical.
                        for (int i = 0; i < BlocksTachoGen2.Length; i++)
                        {
                            if (BlocksTachoGen2[i] != null)
                            {
                                // A block with no data is replaced by null. VerifySignature
                                // returns true for null, so such a block does not make the overall
                                // result false.
                                if (BlocksTachoGen2[i].data == null)// on vérifie que le pointeur de la carte pointe bien sur un fichier existant
                                    BlocksTachoGen2[i] = null;
                                // A false result from any block makes the whole verification
                                // false, but the loop carries on.
                                if (!VerifySignature(BlocksTachoGen2[i], fullPublicKeyVu, signer))
                                    verification = false;
                            }
                        }
                    }
                    else
                    {
                        // The member-state key did not verify the VU certificate body.
                        // verification is still false here.
                        validationCert = false;
                    }
                }
            }
            catch (Exception e)
            {
                LogsTool.New("TachoGen2, Verification, " + e.Message + " " + e.StackTrace);
                // Any exception in parsing, curve lookup or verifying makes the whole result
                // false.
                verification = false;
            }
            finally
            {
                // Runs on every path, so AllSignaturesVerified always matches the returned value.
                AllSignaturesVerified = verification;
            }
            return verification;
        }

        /// <summary>
        /// Permet de vérifier la signature d'un fichier
        /// </summary>
        /// <param name="block">Bloc de données dont la signature est vérifiée</param>
        /// <param name="eC_PubKeyParam">Paramètre servant à vérifier la signature</param>
        /// <param name="signer">Signataire du fichier</param>
        /// <returns>Résultat de la vérification de la signature</returns>
        private bool VerifySignature(CardGen2.BlockTachoGen2 block, Org.BouncyCastle.Crypto.Parameters.ECPublicKeyParameters eC_PubKeyParam,
            Org.BouncyCastle.Crypto.ISigner signer)
        {
            // Starts true, so a null block, or a block with no signature records, counts as valid.
            bool verification = true;
            try
            {
                if (block != null)
                {
                    // Each signature record is checked against the whole block data. Because every
                    // pass overwrites verification and IsSignatureValid, the result reflects the
                    // last record checked.
                    foreach (var sign in block.signature.records)
                    {
                        // Same r‖s halving as the VU certificate check, such as 2×32 bytes for a
                        // 64-byte signature, followed by DER encoding below.
                        Org.BouncyCastle.Math.BigInteger r = new Org.BouncyCastle.Math.BigInteger(1, sign.signature.Take(sign.signature.Length / 2).ToArray());
                        Org.BouncyCastle.Math.BigInteger s = new Org.BouncyCastle.Math.BigInteger(1, sign.signature.Skip(sign.signature.Length / 2).ToArray());

                        byte[] sigContent = new Org.BouncyCastle.Asn1.DerSequence(
                            new Org.BouncyCastle.Asn1.DerInteger(r),
                            new Org.BouncyCastle.Asn1.DerInteger(s)).GetDerEncoded();

                        // Init resets the shared signer, so digest state from an earlier record or
                        // block does not carry over.
                        signer.Init(false, eC_PubKeyParam);
                        // The digest covers all of block.data. If data is null, this throws and
                        // the catch returns false.
                        signer.BlockUpdate(block.data, 0, block.data.Length);

                        // Checks the DER-encoded signature against the digest of the block data
                        // using the VU public key.
                        if (signer.VerifySignature(sigContent))
                        {
                            block.IsSignatureValid = true;
                            verification = true;
                        }
                        else
                        {
                            block.IsSignatureValid = false;
                            // The block's ToString() text is added once for each failing record,
                            // so one block can appear more than once.
                            CorruptedBlocksSignatures.Add(block.ToString());
                            verification = false;
                        }
                    }
                }
            }
            catch (Exception e)
            {
                LogsTool.New("TachoGen2, VerifySignature, " + e.Message + " " + e.StackTrace);
                // Any exception marks the block as failed in the return value, but
                // IsSignatureValid keeps whatever it was set to before.
                verification = false;
            }
            return verification;
        }
        /// <summary>
        /// Initialise le tableau de blocs
        /// </summary>
        public override void InitBlocks()
        {
            // Blocks are collected in a list first and copied to BlocksTachoGen2 only at the end,
            // so a failure part way through leaves the previous array as it was.
            List<CardGen2.BlockTachoGen2> blocksTachoGen2 = new List<CardGen2.BlockTachoGen2>();
            try
            {
                // Order matters: Verification walks this array by index, so overview comes first,
                // then the activity blocks, then event/fault, speed and technical.
                blocksTachoGen2.Add(overview);
                // Adds one entry for each downloaded activity block, in the order they appear in
                // activity.
                foreach (var activit in activity)
                {
                    blocksTachoGen2.Add(activit);
                }
                blocksTachoGen2.Add(eventFault);
                blocksTachoGen2.Add(speed);
                blocksTachoGen2.Add(technical);
                // Replaces the whole array. Earlier elements set to null by Verification are
                // rebuilt from the current fields.
                BlocksTachoGen2 = blocksTachoGen2.ToArray();
            }
            catch (Exception e)
            {
                // The error is logged and swallowed, and BlocksTachoGen2 is left unchanged.
                LogsTool.New(e.TargetSite.DeclaringType.FullName + "\n" + e.TargetSite.Name + "() " + e.Message + " " + e.StackTrace, true);
            }
        }

        /// <summary>
        /// Initialise les tableau de blocs intérieurs
        /// </summary>
        public override void InitAllInnerBlocks()
        {
            #region overview
            // Each Init…InnerBlocks helper catches its own exceptions, so a failure in one does
            // not stop the others. The two speed lines have no such guard, so an exception there
            // skips the technical tree.
            try
            {
                // Overview first, then activity and event/fault. This matches the order of the
                // top-level blocks in InitBlocks.
                InitOverviewInnerBlocks();
                InitActivityInnerBlocks();
                InitEventFaultInnerBlocks();
                // The detailed speed records are attached to their array first, and then that
                // array becomes the only inner block of the speed block.
                speed.vuDetailedSpeedData.InitInnerBlocks(speed.vuDetailedSpeedData.records);
                // The speed block gets a one-element array, so it shows only the detailed speed
                // data as a child.
                speed.InitInnerBlocks(
                    new InnerBlockClass[]
                    {
                        speed.vuDetailedSpeedData
                    }
                );
                // Technical is built last. Its helper has its own try/catch.
                InitTechnicalInnerBlocks();
            }
            catch (Exception e)
            {
                LogsTool.New(e.TargetSite.DeclaringType.FullName + "\n" + e.TargetSite.Name + "() " + e.Message + " " + e.StackTrace, true);
            }
            #endregion
        }

        /// <summary>
        /// Builds the technical tree from the bottom up: per-record children, then each record
        /// array, then the technical block with all seven arrays.
        /// </summary>
        private void InitTechnicalInnerBlocks()
        {
            try
            {
                // Each identification record gets its software identification as a child before
                // the array takes the records.
                foreach (var vu in technical.vuIdentificationRecordArray.records)
                {
                    // init bloc Id logiciel
                    vu.InitInnerBlocks(
                        vu.vuSoftwareIdentification
                     );
                }
                // If records is still null because it was never allocated, the loop above throws.
                // The catch below then skips the rest of the technical tree.
                technical.vuIdentificationRecordArray.InitInnerBlocks(technical.vuIdentificationRecordArray.records);

                foreach (var vuRecord in technical.vuCalibrationRecordArray.records)
                {
                    vuRecord.InitInnerBlocks(vuRecord.sealDataVu);
                }
                technical.vuCalibrationRecordArray.InitInnerBlocks(technical.vuCalibrationRecordArray.records);

                // These arrays have no per-record children, so their records are attached
                // directly.
                technical.vusensorPairedRecordArray.InitInnerBlocks(technical.vusensorPairedRecordArray.records);
                technical.vuSensorExternalGNSSCoupledRecordArray.InitInnerBlocks(technical.vuSensorExternalGNSSCoupledRecordArray.records);
                technical.vuCardRecordArray.InitInnerBlocks(technical.vuCardRecordArray.records);
                technical.vuPowerSupplyInterruptionRecordArray.InitInnerBlocks(technical.vuPowerSupplyInterruptionRecordArray.records);
                technical.vuITSConsentRecordArray.InitInnerBlocks(technical.vuITSConsentRecordArray.records);

                // The technical block receives its seven arrays in this order, which decides how
                // its children are listed.
                technical.InitInnerBlocks(
                    technical.vuCalibrationRecordArray, technical.vuCardRecordArray, technical.vuIdentificationRecordArray
                    , technical.vuSensorExternalGNSSCoupledRecordArray, technical.vusensorPairedRecordArray
                    , technical.vuPowerSupplyInterruptionRecordArray, technical.vuITSConsentRecordArray
                );
            }
            catch (Exception e)
            {
                LogsTool.New("TachoGen2, InitTechnicalInnerBlocks, " + e.Message + " " + e.StackTrace);
            }
        }

        /// <summary>
        /// Attaches the records of each of the five event and fault arrays, then gives those arrays
        /// to the event/fault block. Any exception skips what is left and is logged.
        /// </summary>
        private void InitEventFaultInnerBlocks()
        {
            try
            {
                eventFault.vuFaultRecordArray.InitInnerBlocks(eventFault.vuFaultRecordArray.records);
                eventFault.vuEventDataRecordArray.InitInnerBlocks(eventFault.vuEventDataRecordArray.records);
                eventFault.vuOverSpeedingEventRecordArray.InitInnerBlocks(eventFault.vuOverSpeedingEventRecordArray.records);
                eventFault.vuOverSpeedingControlDataRecordArray.InitInnerBlocks(eventFault.vuOverSpeedingControlDataRecordArray.records);
                eventFault.vuTimeAdjustmentRecordArray.InitInnerBlocks(eventFault.vuTimeAdjustmentRecordArray.records);

                // The arrays must already hold their records, because the lines above run first.
                eventFault.InitInnerBlocks(
                    eventFault.vuFaultRecordArray, eventFault.vuEventDataRecordArray
                    , eventFault.vuOverSpeedingEventRecordArray, eventFault.vuOverSpeedingControlDataRecordArray
                    , eventFault.vuTimeAdjustmentRecordArray
                );
            }
            catch (Exception e)
            {
                LogsTool.New("TachoGen2, InitEventFaultInnerBlocks, " + e.Message + " " + e.StackTrace);
            }
        }

        /// <summary>
        /// Builds the inner-block tree for every activity block. The try sits outside the loop, so
        /// an exception in one activity block stops the ones after it.
        /// </summary>
        private void InitActivityInnerBlocks()
        {
            try
            {
                // Each activity block is built separately with the same five arrays.
                foreach (var acti in activity)
                {
                    // Each card insertion/withdrawal record gets its previous-vehicle info as a
                    // child, and that info gets its registration identification as its own child.
                    foreach (var vuCIW in acti.vuCardIWDataRecordArray.records)
                    {
                        vuCIW.previousVehicleInfo.InitInnerBlocks(
                            vuCIW.previousVehicleInfo.previousVehicleRegistrationIdentification
                         );
                    }
                    // The array takes its records only after their nested children are set.
                    acti.vuCardIWDataRecordArray.InitInnerBlocks(acti.vuCardIWDataRecordArray.records);

                    acti.vuActivityDailyDataRecordArray.InitInnerBlocks(acti.vuActivityDailyDataRecordArray.records);

                    // Each place record wrapper gets its placeRecord as a child before the array
                    // is built.
                    foreach (var vuPlace in acti.vuPlaceDailyWorkPeriodDataRecordArray.records)
                    {
                        vuPlace.InitInnerBlocks(
                            vuPlace.placeRecord
                        );
                    }
                    acti.vuPlaceDailyWorkPeriodDataRecordArray.InitInnerBlocks(acti.vuPlaceDailyWorkPeriodDataRecordArray.records);

                    acti.vuSpecificConditionDataRecordArray.InitInnerBlocks(acti.vuSpecificConditionDataRecordArray.records);

                    // Each GNSS accumulated-driving record gets its GNSS place record as a child.
                    foreach (var vuGNSSAD in acti.vuGNSSADRecordArray.records)
                    {
                        vuGNSSAD.InitInnerBlocks(
                            vuGNSSAD.gnssPlaceRecord
                        );
                    }
                    acti.vuGNSSADRecordArray.InitInnerBlocks(acti.vuGNSSADRecordArray.records);

                    // Finally the activity block receives its five arrays in this order.
                    acti.InitInnerBlocks(
                        acti.vuCardIWDataRecordArray, acti.vuActivityDailyDataRecordArray, acti.vuPlaceDailyWorkPeriodDataRecordArray,
                        acti.vuSpecificConditionDataRecordArray, acti.vuGNSSADRecordArray
                    );
                }
            }
            catch (Exception e)
            {
                LogsTool.New("TachoGen2, InitActivityInnerBlocks, " + e.Message + " " + e.StackTrace);
            }
        }

        /// <summary>
        /// The nine overview arrays have no nested per-record children, so their records are
        /// attached directly and the arrays are then given to the overview block.
        /// </summary>
        private void InitOverviewInnerBlocks()
        {
            try
            {
                // Every array must have its records array allocated. A null records array throws,
                // and the rest of the overview tree is skipped.
                overview.vuCompanyLocksRecordArray.InitInnerBlocks(overview.vuCompanyLocksRecordArray.records);
                overview.vuControlActivityRecordArray.InitInnerBlocks(overview.vuControlActivityRecordArray.records);
                overview.memberStateCertificateRecordArray.InitInnerBlocks(overview.memberStateCertificateRecordArray.records);
                overview.vuCertificateRecordArray.InitInnerBlocks(overview.vuCertificateRecordArray.records);
                overview.vehicleIdentificationNumberRecordArray.InitInnerBlocks(overview.vehicleIdentificationNumberRecordArray.records);
                overview.currentDateTimeRecordArray.InitInnerBlocks(overview.currentDateTimeRecordArray.records);
                overview.cardSlotsStatusRecordArray.InitInnerBlocks(overview.cardSlotsStatusRecordArray.records);
                overview.vuDownloadablePeriodRecordArray.InitInnerBlocks(overview.vuDownloadablePeriodRecordArray.records);
                overview.vuDownloadActivityDataRecordArray.InitInnerBlocks(overview.vuDownloadActivityDataRecordArray.records);

                // This argument order, starting with downloadable period and download activity,
                // decides how the overview's children are listed.
                overview.InitInnerBlocks(
                    overview.vuDownloadablePeriodRecordArray, overview.vuDownloadActivityDataRecordArray, overview.vuCompanyLocksRecordArray,
                    overview.vuControlActivityRecordArray, overview.memberStateCertificateRecordArray, overview.vuCertificateRecordArray,
                    overview.vehicleIdentificationNumberRecordArray, overview.currentDateTimeRecordArray, overview.cardSlotsStatusRecordArray
                );
            }
            catch (Exception e)
            {
                LogsTool.New("TachoGen2, InitOverviewInnerBlocks, " + e.Message + " " + e.StackTrace);
            }
        }

        /// <summary>
        /// Récupère le numéro d'identification du véhicule
        /// </summary>
        /// <returns>Numéro d'identification du véhicule</returns>
        private string GetVIN()
        {
            // Returned unchanged if anything fails, so the caller cannot tell a failure apart from
            // an empty number.
            string vin = string.Empty;
            try
            {
                // The buffer length comes from the record array's recordSize header, converted
                // with BitToInt32.
                char[] vehicleRegistrationNumber = new char[CardGen2.BitToInt32(overview.vehicleIdentificationNumberRecordArray.recordSize)];
                // Only the last record is used. If there are no records, Last() throws and an
                // empty string is returned. If the source is longer than the buffer, CopyTo
                // throws.
                overview.vehicleIdentificationNumberRecordArray.records.Last().vehicleIdentificationNumber.CopyTo(vehicleRegistrationNumber, 0);
                vin = new string(vehicleRegistrationNumber);
                // The raw characters go through Misc.RemoveSpecificCharacter before being
                // returned.
                vin = Misc.RemoveSpecificCharacter(vin);
            }
            catch (Exception e)
            {
                // The exception is logged with the type and method name and not rethrown.
                LogsTool.New(e.TargetSite.DeclaringType.FullName + "\n" + e.TargetSite.Name + "() " + e.Message + " " + e.StackTrace, true);
            }
            return vin;
        }
        /// <summary>
        /// Classe interne
        /// </summary>
        public class SpeedPeriod
        {
            /// <summary>
            /// Date de début
            /// </summary>
            private DateTime begin;
            /// <summary>
            /// Date de fin
            /// </summary>
            private DateTime end;
            /// <summary>
            /// Vitesse du véhicule
            /// </summary>
            private Int32 speed;
            /// <summary>
            /// Constructeur de la classe SpeedPeriod
            /// </summary>
            /// <param name="begin">Date de début</param>
            /// <param name="end">Date de fin</param>
            /// <param name="speed">Vitesse du véhicule</param>
            public SpeedPeriod(DateTime begin, DateTime end, Int32 speed)
            {
                // The values are stored as given. Nothing checks that end is after begin or that
                // speed is in range.
                this.begin = begin;
                this.end = end;
                this.speed = speed;
            }
            /// <summary>
            /// Accesseur de l'attribut end
            /// </summary>
            public DateTime End
            {
                get { return this.end; }
                set { this.end = value; }
            }
            /// <summary>
            /// Accesseur de l'attribut begin
            /// </summary>
            public DateTime Begin
            {
                get { return this.begin; }
                set { this.begin = value; }
            }
            /// <summary>
            /// Accesseur de l'attribut speed
            /// </summary>
            public int Speed
            {
                get { return this.speed; }
                set { this.speed = value; }
            }
        }
        /// <summary>
        /// Données techniques
        /// </summary>
        public partial class Technical : CardGen2.BlockTachoGen2
        {
            /// <summary>
            /// Enregistrements calibrage
            /// </summary>
            public Vu_Calibration_Record_Array vuCalibrationRecordArray = new Vu_Calibration_Record_Array();
            /// <summary>
            /// Enregistrements relatifs aux données de vitesse apparié
            /// </summary>
            public Vu_Sensor_Paired_Record_Array vusensorPairedRecordArray = new Vu_Sensor_Paired_Record_Array();
            /// <summary>
            /// Données d'identification
            /// </summary>
            public Vu_Identification_Record_Array vuIdentificationRecordArray = new Vu_Identification_Record_Array();
            /// <summary>
            /// Enregistrements relatifs au couplage du récepteur GNSS externe.
            /// </summary>
            public Vu_Sensor_External_GNSS_Coupled_Record_Array vuSensorExternalGNSSCoupledRecordArray = new Vu_Sensor_External_GNSS_Coupled_Record_Array();
            /// <summary>
            /// Enregistrements des cartes
            /// </summary>
            public Vu_Card_Record_Array vuCardRecordArray = new Vu_Card_Record_Array();
            /// <summary>
            /// Enregistrements de consentement les plus récents
            /// </summary>
            public Vu_ITS_Consent_Record_Array vuITSConsentRecordArray = new Vu_ITS_Consent_Record_Array();
            /// <summary>
            /// Enregistrements relatifs aux données d’interruption d’alimentation
            /// </summary>
            public Vu_Power_Supply_Interruption_Record_Array vuPowerSupplyInterruptionRecordArray = new Vu_Power_Supply_Interruption_Record_Array();
            /// <summary>
            /// Classe interne
            /// </summary>
            public class Vu_ITS_Consent_Record_Array : InnerBlockClass
            {
                /// <summary>
                /// Nombre d'enregistrement
                /// </summary>
                public byte[] noOfRecords = new byte[2];
                /// <summary>
                /// Taille d'un enregistrement
                /// </summary>
                public byte[] recordSize = new byte[2];
                /// <summary>
                /// Type de l'enregistrement
                /// </summary>
                public byte recordType = 0x00;
                /// <summary>
                /// Enregistrements relatifs au consentement
                /// </summary>
                public Vu_ITS_Consent_Record[] records;

                /// <summary>
                /// Initialise le tableau d'enregistrements
                /// </summary>
                public void InitvuITSConsentRecord()
                {
                    // The array length is noOfRecords converted by BitToInt32, and every slot is
                    // null until the parser fills it. If noOfRecords is zero, the array is empty.
                    records = new Vu_ITS_Consent_Record[CardGen2.BitToInt32(noOfRecords)];
                }

                /// <summary>
                /// Lists the three header fields in this order: record count, record size, record
                /// type. The records themselves are added as inner blocks, not here.
                /// </summary>
                public override List<Data> InitDataList()
                {
                    List<Data> lTemp = new List<Data>();
                    // Both 2-byte header values are shown decoded with HexToDecimal.
                    Data data = new Data("no Of Records", noOfRecords, DataCoding.HexToDecimal);
                    lTemp.Add(data);
                    data.Dispose();
                    data = new Data("record Size", recordSize, DataCoding.HexToDecimal);
                    lTemp.Add(data);
                    data.Dispose();
                    data = new Data("record Type", new byte[] { recordType }, DataCoding.RecordType);
                    lTemp.Add(data);
                    data.Dispose();
                    return lTemp;
                }
                /// <summary>
                /// Classe interne
                /// </summary>
                public class Vu_ITS_Consent_Record : CardGeneric.InnerBlockClass
                {
                    /// <summary>
                    /// Numero carte et signification
                    /// </summary>
                    public FullCardNumberAndGeneration cardNumberAndGen = new FullCardNumberAndGeneration();
                    /// <summary>
                    /// consentement
                    /// </summary>
                    public byte consent = 0x00;
                    /// <summary>
                    /// The card number and generation entries come first, added by
                    /// FullCardNumberAndGeneration into the same list, and the consent byte
                    /// follows.
                    /// </summary>
                    public override List<Data> InitDataList()
                    {
                        List<Data> lTemp = new List<Data>();
                        // lTemp is passed by reference so the nested structure can add its own
                        // entries to the shared list.
                        cardNumberAndGen.InitDataList(ref lTemp);
                        Data data = new Data("Consent", new byte[] { consent }, DataCoding.HexToDecimal);
                        lTemp.Add(data);
                        data.Dispose();
                        return lTemp;
                    }
                }

            }
            /// <summary>
            /// Classe interne
            /// </summary>
            public class Vu_Power_Supply_Interruption_Record_Array : CardGeneric.InnerBlockClass
            {
                /// <summary>
                /// Nombre d'enregistrement
                /// </summary>
                public byte[] noOfRecords = new byte[2];
                /// <summary>
                /// Taille d'un enregistrement
                /// </summary>
                public byte[] recordSize = new byte[2];
                /// <summary>
                /// Type de l'enregistrement
                /// </summary>
                public byte recordType = 0x00;
                /// <summary>
                /// Enregistrements relatifs à l'interruption d'alimentation
                /// </summary>
                public Vu_Power_Supply_Interruption_Record[] records;

                /// <summary>
                /// Initialise le tableau d'enregistrements
                /// </summary>
                public void InitvuPowerSupplyInterruptionRecord()
                {
                    // The length comes from noOfRecords, and the slots are null until they are
                    // read from the buffer.
                    records = new Vu_Power_Supply_Interruption_Record[CardGen2.BitToInt32(noOfRecords)];
                }

                /// <summary>
                /// Same three header entries and the same order as the other record arrays in this
                /// block.
                /// </summary>
                public override List<Data> InitDataList()
                {
                    List<Data> lTemp = new List<Data>();
                    Data data = new Data("no Of Records", noOfRecords, DataCoding.HexToDecimal);
                    lTemp.Add(data);
                    data.Dispose();
                    data = new Data("record Size", recordSize, DataCoding.HexToDecimal);
                    lTemp.Add(data);
                    data.Dispose();
                    data = new Data("record Type", new byte[] { recordType }, DataCoding.RecordType);
                    lTemp.Add(data);
                    data.Dispose();
                    return lTemp;
                }
                /// <summary>
                /// Classe interne
                /// </summary>
                public class Vu_Power_Supply_Interruption_Record : CardGeneric.InnerBlockClass
                {
                    /// <summary>
                    ///Type d'évènement
                    /// </summary>
                    public byte EventType = 0x00;
                    /// <summary>
                    /// But de l'enregistrement d'un événement
                    /// </summary>
                    public byte eventRecordPurpose = 0x00;
                    /// <summary>
                    /// Date et heure de début de l'événement
                    /// </summary>
                    public byte[] eventBeginTime = new byte[4];
                    /// <summary>
                    /// Date et heure de fin de l'événement
                    /// </summary>
                    public byte[] eventEndTime = new byte[4];
                    /// <summary>
                    /// Slot Conducteur au début de l'événement
                    /// </summary>
                    public FullCardNumberAndGeneration cardNumberAndGenDriverSlotBegin = new FullCardNumberAndGeneration();
                    /// <summary>
                    /// Slot Co-Conducteur au début de l'événement
                    /// </summary>
                    public FullCardNumberAndGeneration cardNumberAndGenCodriverSlotBegin = new FullCardNumberAndGeneration();
                    /// <summary>
                    /// Slot Conducteur à la fin de l'événement
                    /// </summary>
                    public FullCardNumberAndGeneration cardNumberAndGenDriverSlotEnd = new FullCardNumberAndGeneration();
                    /// <summary>
                    /// Slot Co-Conducteur à la fin de l'événement
                    /// </summary>
                    public FullCardNumberAndGeneration cardNumberAndGenCodriverSlotEnd = new FullCardNumberAndGeneration();
                    /// <summary>
                    /// Nombre d’événements semblables pour le même ensemble de défaut.
                    /// </summary>
                    public byte similarEventsNumber = 0x00;

                    /// <summary>
                    /// The fields are listed in field order: event type, purpose, begin and end
                    /// times, the four card slots, then the similar-events count.
                    /// </summary>
                    public override List<Data> InitDataList()
                    {
                        List<Data> lTemp = new List<Data>();
                        Data data = new Data("Event Type", new byte[] { EventType }, DataCoding.EventFaultType);
                        lTemp.Add(data);
                        data.Dispose();
                        data = new Data("event Record Purpose", new byte[] { eventRecordPurpose }, DataCoding.EventFaultRecordPurpose);
                        lTemp.Add(data);
                        data.Dispose();
                        data = new Data("event Begin Time", eventBeginTime, DataCoding.TimeReal);
                        lTemp.Add(data);
                        data.Dispose();
                        data = new Data("event End Time", eventEndTime, DataCoding.TimeReal);
                        lTemp.Add(data);
                        data.Dispose();
                        // The four slot card numbers are added in this order: driver at begin,
                        // co-driver at begin, driver at end, co-driver at end.
                        cardNumberAndGenDriverSlotBegin.InitDataList(ref lTemp);
                        cardNumberAndGenCodriverSlotBegin.InitDataList(ref lTemp);
                        cardNumberAndGenDriverSlotEnd.InitDataList(ref lTemp);
                        cardNumberAndGenCodriverSlotEnd.InitDataList(ref lTemp);
                        // The single-byte similar-events counter is shown with the Short coding.
                        data = new Data("similar Events Number", new byte[] { similarEventsNumber }, DataCoding.Short);
                        lTemp.Add(data);
                        data.Dispose();
                        return lTemp;
                    }
                }
            }

            /// <summary>
            /// Classe interne
            /// </summary>
            public partial class Vu_Sensor_Paired_Record_Array : CardGeneric.InnerBlockClass
            {
                /// <summary>
                /// Nombre d'enregistrement
                /// </summary>
                public byte[] noOfRecords = new byte[2];
                /// <summary>
                /// Taille d'un enregistrement
                /// </summary>
                public byte[] recordSize = new byte[2];
                /// <summary>
                /// Type de l'enregistrement
                /// </summary>
                public byte recordType = 0x00;
                /// <summary>
                /// Enregistrements relatifs aux données de vitesse appariée
                /// </summary>
                public Sensor_Paired_Record[] records;
                /// <summary>
                /// Initialise le tableau d'enregistrements
                /// </summary>
                public void InitSensorPairedRecord()
                {
                    // Sized from noOfRecords like the other arrays. The elements are filled in
                    // later.
                    records = new Sensor_Paired_Record[CardGen2.BitToInt32(noOfRecords)];
                }

                /// <summary>
                /// Shows only the header fields. The paired sensor records are reached through the
                /// inner blocks set up in InitTechnicalInnerBlocks.
                /// </summary>
                public override List<Data> InitDataList()
                {
                    List<Data> lTemp = new List<Data>();
                    Data data = new Data("no Of Records", noOfRecords, DataCoding.HexToDecimal);
                    lTemp.Add(data);
                    data.Dispose();
                    data = new Data("record Size", recordSize, DataCoding.HexToDecimal);
                    lTemp.Add(data);
                    data.Dispose();
                    data = new Data("record Type", new byte[] { recordType }, DataCoding.RecordType);
                    lTemp.Add(data);
                    data.Dispose();
                    return lTemp;
                }
            }
        }
    }
}

/*
 * Enumerations for moving records between a source and a target software: the software involved,
 * the data type and field concerned, the kind of value, the direction and schedule of a run, the
 * action performed, the error returned and the event kinds exchanged. Each per-type field enum
 * numbers its own fields from 1, so a field number only has meaning together with its ESSDataType;
 * fields common to several types take the ESSDataFieldGlobal values 1000, 2000 and 3000 instead.
 */
namespace SL_Tools.Enums
{
    public enum ESSActionPerformed : int
    {
        None = 0,
        ReadingSourceOk = 1,
        ReadingTargetOk,
        ReadingSourceNOk,
        ReadingTargetNOK,
        WriteTargetOk,
        WriteSourceOk
    }

    /// <summary>
    /// VRN 1 through UsingHour 9 in order, so OdometerKm is 8 here against 9 for a vehicle and 6
    /// for other equipment; same-named fields do not share numbers across types.
    /// </summary>
    public enum ESSDataFieldChassis : int
    {
        VRN = 0x1,
        OldVRN,
        Code,
        IdentifierParc,
        ControlDateParc,
        ControlKmParc,
        ControlHourParc,
        OdometerKm,
        UsingHour,
        /// <summary>
        /// Jumps to 11, leaving 10 unassigned.
        /// </summary>
        Brand = 11,
        GED = (int)ESSDataFieldGlobal.GED,
    }

    /// <summary>
    /// Shared field numbers 1000, 2000 and 3000, written in hex; the highest per-type number is 65
    /// in ESSDataFieldVehicle, so the two ranges cannot collide.
    /// </summary>
    public enum ESSDataFieldGlobal : int
    {
        Othertimes = 0x3E8,
        Indisponibilities = 0x7D0,
        GED = 0xBB8
    }

    /// <summary>
    /// Numbered 1 to 7 up to UsingHour, then GCAcquisitionDate at 9, leaving 8 unused.
    /// </summary>
    public enum ESSDataFieldOtherEquipment : int
    {
        IdentifierParc = 0x1,
        Name,
        ControlDateParc,
        ControlKmParc,
        ControlHourParc,
        OdometerKm,
        UsingHour,
        GCAcquisitionDate = 9,
        GED = (int)ESSDataFieldGlobal.GED
    }

    /// <summary>
    /// Distinct fields run from LastName 1 to InOutEnterprise 29; the names after it reuse those
    /// numbers.
    /// </summary>
    public enum ESSDataFieldPerson : int
    {
        LastName = 0x1,
        Name,
        SerialNumber,
        Identifier,
        SSN,
        SmartcardNumber,
        BoardComputerCardId,
        BirthDay,
        DateLastReadingCard,
        DateSeniority,
        DateWageClosing,
        QualificationCardNumber,
        ControlDateSolid,
        DateEntry,
        DateLeave,
        Telephone,
        TelMobile,
        Address1,
        Address2,
        PostCode,
        City,
        LicenceDeliveryDate,
        LicenceNumber,
        StrFree1,
        StrFree2,
        StrFree3,
        StrFree4,
        Inactive,
        InOutEnterprise,
        /// <summary>
        /// Other names of the fields above, as the person field read and write pieces name them
        /// (each reads or writes the same column as the member it equals); no new field numbers.
        /// </summary>
        FirstName = Name,
        /// <summary>
        /// An alias has the same value as its target, so ToString or Enum.GetName on such a value
        /// may return either name; compare these fields by value, not by name, as ZipCode and
        /// PostCode are both 20.
        /// </summary>
        Mobile = TelMobile,
        ZipCode = PostCode,
        PassCardId = QualificationCardNumber,
        QualificationCardNo = QualificationCardNumber,
        CardNumberIdentification = SmartcardNumber,
        BadgeNo = BoardComputerCardId,
        Licence = LicenceNumber,
        LastReadingReal = LicenceDeliveryDate,
        Birthday = BirthDay,
        LastReading = DateLastReadingCard,
        LastComputeDate = DateSeniority,
        WageClosing = DateWageClosing,
        Control = ControlDateSolid,
        Content = ControlDateSolid,
        Dismissed = Inactive,
        CompanyCode = InOutEnterprise,
        Enterprise = InOutEnterprise,
        /// <summary>
        /// Othertimes (1000) appears only in this field enum, while GED (3000) is repeated in every
        /// per-type field enum.
        /// </summary>
        Othertimes = (int)ESSDataFieldGlobal.Othertimes,
        GED = (int)ESSDataFieldGlobal.GED
    }

    public enum ESSDataFieldTow : int
    {
        VRN = 0x1,
        OldVRN,
        Code,
        IdentifierParc,
        BoardComputerId,
        ControlDateParc,
        ControlKmParc,
        ControlHourParc,
        OdometerKm,
        UsingHour,
        /// <summary>
        /// Jumps to 12, leaving 11 unused after UsingHour at 10.
        /// </summary>
        Brand = 12,
        GCAcquisitionDate, //13
        GCFirstReleaseDate, //14
        Financing_PurchasePrice,
        Financing_BorrowedAmount,//16
        Financing_YearRate,
        Financing_MonthlyNumber,
        Financing_MonthAmount,
        Financing_FirstMonthDate,
        Financing_LastMonthDate,
        Financing_ResaleValue,
        Financing_RentalContractNumber,
        DateEntry, //24
        DateLeave,
        InsideLength,//26
        MaxVolumeCharge,
        NbrEssieu,   //28
        KmEntree,   //29
        DateOldVRN,
        GCPTRA, //31
        GCPTAC, //32
        GCPVN, //33
        Comments, //34
        /// <summary>
        /// Restarts at 50, leaving 35 to 49 unused after Comments at 34.
        /// </summary>
        FFRemorMaxPalettes = 50, //free field tow
        FFRemorMaxML, //51
        FFMoyenTechnique,//52
        FFRemorNbPalettes,//53
        FFChampsCLTR1,//54
        FFChampsCLTR2,//55
        FFChampsCLTR3,//56
        FFChampsCLTR4,//57
        FFChampsCLTR5,//58
        FFChampsCLTR6,//59
        FFChampsCLTR7,
        FFChampsCLTR8,//61
        InOutEnterprise,//62
        /// <summary>
        /// Takes the shared 2000, as the vehicle fields do.
        /// </summary>
        Indisponibilities = (int)ESSDataFieldGlobal.Indisponibilities,
        GED = (int)ESSDataFieldGlobal.GED
    }

    public enum ESSDataFieldVehicle : int
    {
        VIN = 0x1,
        VRN,
        OldVRN,
        Code,
        IdentifierParc,
        BoardComputerId,
        DateLastReadingTachy,
        DateUpdateOdometer,
        OdometerKm,
        UsingHour,
        DateUpdateUsingHour,
        ControlDateSolid,
        ControlKmSolid,
        ControlDateParc,
        ControlKmParc,
        ControlHourParc,
        /// <summary>
        /// Jumps to 18, leaving 17 unused after ControlHourParc at 16.
        /// </summary>
        Brand = 18,
        GCAcquisitionDate,//19
        GCFirstReleaseDate,//20
        Telephone,//21
        Description,//22
        CommunityLicense,//23
        GCEuroStandard,//24
        GCIdenficationNumberE,//25
        GCAdministrativePower, //26
        Financing_PurchasePrice,//27
        Financing_BorrowedAmount, //28
        Financing_YearRate,//29
        Financing_MonthlyNumber,
        Financing_MonthAmount,
        Financing_FirstMonthDate,
        Financing_LastMonthDate,
        Financing_ResaleValue,
        Financing_RentalContractNumber, //35
        DateEntry,
        DateLeave,
        DateOldVRN,//38
        GCGenre,//39
        GCSeatingNumber,
        GCPTRA,
        GCPTAC,
        GCPVN,
        GCEquipmentType,
        KmEntree, //45
        NbrEssieu, //46
        Comments,
        /// <summary>
        /// Restarts at 50, leaving 48 and 49 unused after Comments at 47.
        /// </summary>
        FFTractMaxPalettes = 50,//free field vehicle
        FFTractMaxML,
        FFMoyenTechnique,
        FFChampsCLT1,
        FFChampsCLT2,
        FFChampsCLT3,
        FFChampsCLT4,
        FFChampsCLT5,
        FFChampsCLT6,
        FFChampsCLT7,
        FFChampsCLT8,
        Inactive,//61
        FFTractChargeUtile,//62
        FFTractMaxPoids,
        FFTractMaxM3, //64
        InOutEnterprise,//65
        Indisponibilities = (int)ESSDataFieldGlobal.Indisponibilities,
        GED = (int)ESSDataFieldGlobal.GED
    }

    public enum ESSDataType : int
    {
        Person = 100,
        Vehicle = 200,
        Tow = 300,
        Chassis = 400,
        OtherEquipment = 500
    }

    /// <summary>
    /// ValueString to ValueBinary take 1 to 6, and Othertime and Indisponibility take 7 and 8.
    /// </summary>
    public enum ESSDataValueType : int
    {
        None = 0,
        ValueString,
        ValueInt,
        ValueFloat,
        ValueBit,
        ValueDate,
        ValueBinary,
        Othertime,
        Indisponibility
    }

    public enum ESSDirection : int
    {
        SourceTarget = 0,
        TargetSource,
        SourceTargetSource
    }

    public enum ESSEventType : int
    {
        EveryDay,
        EveryOneDayOfWeek,
        EveryXMinutes
    }

    /// <summary>
    /// None is zero, so a zero result means no error; the other codes count 1 to 21 in declaration
    /// order, so inserting one before the end renumbers every later code.
    /// </summary>
    public enum ESSReturnError : int
    {
        None = 0,
        ESSDataTypeUnknown,
        ESSDataFieldUnknown,
        DatabaseIdUnknown,
        DatabaseParamVersionNotOk,
        DatabaseVersionNotOk,
        ServicesNotStarted,
        DataTypeID_Unknown,
        SearchIdentifier_Unknown,
        Error_Unknown,
        ESSDataFieldCanNotSet,
        DataTypeFileInfoNotOk,
        DataTypeFileInfoValueNotOk,
        DataNotFound,
        PersonContractNotFound,
        PContractsOthertimeNotFound,
        DataParamDBNotFound,
        PImmobilizationNotFound,
        DataTypeEventInfoNotOk,
        DataTypeEventInfoValueNotOk,
        CreateRMappingTargetToSource,
        CreateRMappingSourceToTarget,
    }
 
    public enum ESSSoftware : int
    {
        None = 0,
        Solid = 1,
        SolidParc = 2,
        XyricProxylog = 3,
        UriosWintrans = 4,
    }

    /// <summary>
    /// Small codes 1 to 3, unlike the 1000, 2000 and 3000 of ESSDataFieldGlobal, so casting one
    /// enum to the other does not map matching names.
    /// </summary>
    public enum ESSSynchroEventType : int
    {
        None = 0,
        Othertime = 1,
        Indisponibility = 2,
        GED = 3,
    }

    /// <summary>
    /// Morning and Afternoon are 2 and 3 here but 1 and 2 in MDTPOthertimeDestinationValues, so a
    /// plain cast between the two lands on the wrong member.
    /// </summary>
    public enum ESSSynchroEventsDataType : int
    {
        None = 0,
        CompleteDay = 1,
        Morning = 2,
        Afternoon = 3,
        Additional1 = 4,
        Additional2 = 5,
        Additional3 = 6,
        Additional4 = 7,
        Periode = 8,
    }

}

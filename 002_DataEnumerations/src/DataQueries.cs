/*
 * Declares a set of int enums nested in one class. Each member takes its position in its list as
 * its value, starting at 0, so where a member sits fixes its number. The class holds no fields or
 * methods; its only content is these types, and it derives from MarshalByRefObject. Many enums
 * reuse the same member names, such as Deleted, UseWildCards or NID, at different positions, so a
 * number read as one enum can mean a different member in another. The Queries enum lists 99
 * members, 98 of whose names begin with Select.
 */
using System;

namespace DataEnumerations
{
    /// <summary>
    /// Deriving from MarshalByRefObject means that, under .NET remoting, an instance passed across
    /// an application-domain boundary is reached through a proxy rather than copied. The nested
    /// enums are types, not instance state, so an instance carries no data of its own. Code names
    /// them as DataQueries.AcademicYearParams and so on.
    /// </summary>
    public class DataQueries : MarshalByRefObject
    {
        /// <summary>
        /// ID is 0 and Deleted is 5. UseWildCards is 4 here, ahead of Deleted, while it is 6 in
        /// AppParams and 0 in RelationshipParams.
        /// </summary>
        public enum AcademicYearParams : int
        {
            ID,
            Term,
            AcademicYear,
            NextSchoolDate,
            UseWildCards,
            Deleted
        }

        /// <summary>
        /// Mother is 0 and Child is 1. BirthRegistrationCountParams and
        /// DeathRegistrationCountParams each also hold a member called AgeRange_Type, whose own
        /// value is 2 in both. That member belongs to those enums, not to this type.
        /// </summary>
        public enum AgeRange_Type : int
        {
            Mother,
            Child
        }

        /// <summary>
        /// File_No is 1 both here and in FileParams_Store, but Entry_Date is 3 here and 13 there.
        /// DateFrom and DateTo end the list at 7 and 8, after Deleted at 5 and UseWildCards at 6.
        /// </summary>
        public enum AppParams : int
        {
            App_ID,
            File_No,
            NoOfDays,
            Entry_Date,
            Entry_User,
            Deleted,
            UseWildCards,
            DateFrom,
            DateTo
        }

        /// <summary>
        /// Uses the four-member shape Id 0, Text 1, Deleted 2, UseWildCards 3. CauseOfDeathParams,
        /// Education_LevelParams, Marital_StatusParams, NationalityParams, OccupationParams and
        /// ReligionParams repeat it exactly, so one number maps to the same member name in all
        /// seven.
        /// </summary>
        public enum Attendant_at_BirthParams : int
        {
            Id,
            Text,
            Deleted,
            UseWildCards
        }

        /// <summary>
        /// Holds 36 members, 0 to 35. ID, Amount and currencySymbol are 0, 1 and 2 here, as in
        /// CompanyAccountParams, but the two enums part ways after that: UseWildCards is 34 here
        /// and 3 there, and Deleted is 35 here and 4 there.
        /// </summary>
        public enum AvailableFundsParams : int
        {
            ID,
            Amount,
            currencySymbol,
            CompanyAccount,
            AcadYear,
            Term,
            /// <summary>
            /// The student block runs from Student_First_Name at 6 to Student_Picture at 13, with
            /// Student_ID at 12.
            /// </summary>
            Student_First_Name,
            Student_Middle_Name,
            Student_Last_Name,
            Student_Gender,
            Student_DOB,
            Student_Nationality,
            Student_ID,
            Student_Picture,
            /// <summary>
            /// The parent, father and guardian blocks run 14 to 19, 20 to 25 and 26 to 31. They
            /// list the same six kinds of field in the same order, so each field is six more than
            /// its match in the block before, e.g. Parent_Phone 19, Father_Phone 25, Guardian_Phone
            /// 31.
            /// </summary>
            Parent_Fullname,
            Parent_Gender,
            Parent_Business_Address,
            Parent_Residential_Address,
            Parent_Nationality,
            Parent_Phone,
            Father_Fullname,
            Father_Gender,
            Father_Business_Address,
            Father_Residential_Address,
            Father_Nationality,
            Father_Phone,
            Guardian_Fullname,
            Guardian_Gender,
            Guardian_Business_Address,
            Guardian_Residential_Address,
            Guardian_Nationality,
            Guardian_Phone,
            Entry_Date,
            Entry_User,
            UseWildCards,
            Deleted
        }

        /// <summary>
        /// Holds 58 members, 0 to 57. The unprefixed fields run from BirthRegistration_ID at 0 to
        /// Deleted at 28. The M_ block runs from M_First_Name at 29 to M_NID at 45 and the F_ block
        /// from F_Father_ID at 46 to F_In_Gainful_Employment at 56. O_BirthRegistration_ID is last
        /// at 57.
        /// </summary>
        public enum BirthBusinessLogicParams : int
        {
            BirthRegistration_ID,
            Registry_Code,
            Serial_Number,
            First_Name,
            Middle_Name,
            Last_Name,
            Gender,
            Date_of_Birth,
            Type_of_Birth,
            Place_of_Delivery,
            Attendant_At_Birth,
            Name_of_Delivery_Location,
            Houseno_of_Delivery_Location,
            Street_of_Delivery_Location,
            Town_of_Delivery_Location,
            District_of_Delivery_Location,
            Region_of_Delivery_Location,
            Informant_Name,
            Informant_Relationship,
            Informant_ResidentialAddress,
            Informant_NID,
            Registrar_Name,
            Date_of_Registration,
            Margin,
            Entry_number,
            NID,
            Entry_date,
            Entry_User,
            Deleted,
            M_First_Name,
            M_Middle_Name,
            M_Last_Name,
            M_Nationality,
            M_AGE,
            M_Education_Level,
            M_Occupation,
            M_Residence_HouseNo,
            M_Residence_Street,
            M_Residence_Town_Village,
            M_Residence_District,
            M_Residence_Region,
            M_Total_Number_of_Childern_Born,
            M_Total_Now_Living,
            M_Total_Now_Dead,
            M_Live_Birth_Order,
            M_NID,
            F_Father_ID,
            F_First_Name,
            F_Middle_Name,
            F_Last_Name,
            F_AGE,
            F_NID,
            F_Education_Level,
            F_Occupation,
            F_Nationality,
            F_Religion,
            F_In_Gainful_Employment,
            O_BirthRegistration_ID
        }

        /// <summary>
        /// UseWildcards comes first here at 0, which pushes BirthRegistration_ID to 1, whereas that
        /// name is 0 in BirthBusinessLogicParams. Mother_ID and Father_ID are 2 and 3, Deleted is
        /// last at 29, and there are no M_ or F_ members.
        /// </summary>
        public enum BirthBusinessLogicRetrieveParams : int
        {
            /// <summary>
            /// C# identifiers are case-sensitive, so UseWildCards with a capital C does not name
            /// this member. Enum.Parse without ignoreCase would not match it either.
            /// </summary>
            UseWildcards,
            BirthRegistration_ID,
            Mother_ID,
            Father_ID,
            Registry_Code,
            Serial_Number,
            First_Name,
            Middle_Name,
            Last_Name,
            Gender,
            Date_of_Birth,
            Type_of_Birth,
            Place_of_Delivery,
            Attendant_At_Birth,
            Name_of_Delivery_Location,
            Houseno_of_Delivery_Location,
            Street_of_Delivery_Location,
            Town_of_Delivery_Location,
            District_of_Delivery_Location,
            Region_of_Delivery_Location,
            Informant_Name,
            Informant_Relationship,
            Informant_ResidentialAddress,
            Informant_NID,
            Registrar_Name,
            Date_of_Registration,
            Margin,
            NID,
            Entry_User,
            Deleted
        }

        /// <summary>
        /// Sex is 0, Place_of_Delivery 1, AgeRange_Type 2, AgeRangeFrom 3 and AgeRangeTo 4, then
        /// Registry_Code through Regional_code at 5 to 9. DeathRegistrationCountParams has the same
        /// ten positions, with Place_of_Death and Town_of_Death_location in place of the delivery
        /// names.
        /// </summary>
        public enum BirthRegistrationCountParams : int
        {
            Sex,
            Place_of_Delivery,
            AgeRange_Type,
            AgeRangeFrom,
            AgeRangeTo,
            Registry_Code,
            NormalRegistration,
            Town_of_Delivery_location,
            District_code,
            Regional_code
        }

        /// <summary>
        /// Positions 0 to 6 carry the same numbers as in DeathRegistrationCountReportParams, e.g.
        /// Registry_Code is 2 in both, with Town_of_Delivery_location at 4 where that enum has
        /// Town_of_Death_location. This enum adds Batch_Month 7, National 8 and Registrar 9.
        /// </summary>
        public enum BirthRegistrationCountReportParams : int
        {
            DateofRegistrationRangeFrom,
            DateofRegistrationRangeTo,
            Registry_Code,
            NormalRegistration,
            Town_of_Delivery_location,
            District_code,
            Regional_code,
            Batch_Month,
            National,
            Registrar
        }

        /// <summary>
        /// Holds 61 members, 0 to 60. Unlike BirthBusinessLogicParams, it keeps Mother_ID 1,
        /// Father_ID 2 and NID 3 near the front, so First_Name is 6 here against 3 there. The M_
        /// block starts with M_Mother_ID at 30, after Deleted at 29.
        /// </summary>
        public enum BirthRegistrationExtendedParams : int
        {
            BirthRegistration_ID,
            Mother_ID,
            Father_ID,
            NID,
            Registry_Code,
            Serial_Number,
            First_Name,
            Middle_Name,
            Last_Name,
            Gender,
            Date_of_Birth,
            Type_of_Birth,
            Place_of_Delivery,
            Attendant_At_Birth,
            Name_of_Delivery_location,
            Houseno_of_Delivery_location,
            Street_of_Delivery_location,
            Town_of_Delivery_location,
            District_of_Delivery_location,
            Region_of_Delivery_location,
            Informant_Name,
            Informant_NID,
            Informant_Relationship,
            Informant_ResidentialAddress,
            Registrar_Name,
            Date_of_Registration,
            Margin,
            Entry_User,
            Entry_number,
            Deleted,
            M_Mother_ID,
            M_NID,
            M_First_Name,
            M_Middle_Name,
            M_Last_Name,
            M_Nationality,
            M_AGE,
            M_Education_level,
            M_Occupation,
            /// <summary>
            /// M_MotherDetails_ID is 39, between M_Occupation at 38 and the residence fields from
            /// 40. The M_ block here therefore has 19 members, 30 to 48, against 17 in
            /// BirthBusinessLogicParams.
            /// </summary>
            M_MotherDetails_ID,
            M_Residence_HouseNo,
            M_Residence_Street,
            M_Residence_Town_Village,
            M_Residence_District,
            M_Residence_Region,
            M_Total_Number_of_Childern_Born,
            M_Total_Now_Living,
            M_Total_Now_Dead,
            M_Live_Birth_Order,
            /// <summary>
            /// F_Father_ID opens the F_ block at 49 and F_In_Gainful_Employment closes it at 59,
            /// with O_BirthRegistration_ID following at 60.
            /// </summary>
            F_Father_ID,
            F_NID,
            F_First_Name,
            F_Middle_Name,
            F_Last_Name,
            F_AGE,
            F_Education_level,
            F_Occupation,
            F_Nationality,
            F_Religion,
            F_In_Gainful_Employment,
            O_BirthRegistration_ID
        }

        /// <summary>
        /// Holds 30 members, 0 to 29, with no M_ or F_ members: Mother_ID 1, Father_ID 2, NID 26,
        /// Entry_User 27, Deleted 28 and UseWildCards 29. Several names use a capital O, as in
        /// Date_Of_Birth, where the extended and business-logic enums write Date_of_Birth; the
        /// compiler treats these as different names.
        /// </summary>
        public enum BirthRegistrationParams : int
        {
            BirthRegistration_ID,
            Mother_ID,
            Father_ID,
            Registry_Code,
            Serial_Number,
            First_Name,
            Middle_Name,
            Last_Name,
            Gender,
            Date_Of_Birth,
            Type_Of_Birth,
            Place_Of_Delivery,
            Attendant_At_Birth,
            Name_Of_Delivery_Location,
            Houseno_Of_Delivery_Location,
            Street_Of_Delivery_Location,
            Town_Of_Delivery_Location,
            District_Of_Delivery_Location,
            Region_Of_Delivery_Location,
            Informant_Name,
            Informant_Relationship,
            Informant_ResidentialAddress,
            Informant_NID,
            Registrar_Name,
            Date_of_Registration,
            Margin,
            NID,
            Entry_User,
            Deleted,
            UseWildCards
        }

        /// <summary>
        /// Has no AgeRange_Type member, so AgeRangeFrom is 2 and AgeRangeTo 3 here, against 3 and 4
        /// in BirthRegistrationCountParams. The registration date range follows at 4 and 5, and
        /// Regional_code is last at 10. DeathRegistrationRecordsParams has the same eleven
        /// positions.
        /// </summary>
        public enum BirthRegistrationRecordsParams : int
        {
            Sex,
            Place_of_Delivery,
            AgeRangeFrom,
            AgeRangeTo,
            DateofRegistrationRangeFrom,
            DateofRegistrationRangeTo,
            Registry_Code,
            NormalRegistration,
            Town_of_Delivery_location,
            District_code,
            Regional_code
        }

        /// <summary>
        /// Holds 58 members, the same count as BirthBusinessLogicParams, but not in the same order:
        /// First_Name is 6 here and 3 there. Entry_number is 3 and Entry_date 28. The M_ block has
        /// no M_Mother_ID and starts at M_First_Name 31; the F_ block has no F_Father_ID and starts
        /// at F_First_Name 48.
        /// </summary>
        public enum BirthRegistrationViewParams : int
        {
            BirthRegistration_ID,
            Mother_ID,
            Father_ID,
            Entry_number,
            Registry_Code,
            Serial_Number,
            First_Name,
            Middle_Name,
            Last_Name,
            Gender,
            Date_Of_Birth,
            Type_Of_Birth,
            Place_Of_Delivery,
            Attendant_At_Birth,
            Name_Of_Delivery_Location,
            Houseno_Of_Delivery_Location,
            Street_Of_Delivery_Location,
            Town_Of_Delivery_Location,
            District_Of_Delivery_Location,
            Region_Of_Delivery_Location,
            Informant_Name,
            Informant_Relationship,
            Informant_ResidentialAddress,
            Informant_NID,
            Registrar_Name,
            Date_of_Registration,
            Margin,
            NID,
            Entry_date,
            Entry_User,
            Deleted,
            M_First_Name,
            M_Middle_Name,
            M_Last_Name,
            M_AGE,
            M_NID,
            M_Education_Level,
            M_Occupation,
            M_Nationality,
            M_Residence_HouseNo,
            M_Residence_Street,
            M_Residence_Town_Village,
            M_Residence_District,
            M_Residence_Region,
            M_Total_Number_of_Childern_Born,
            M_Total_Now_Living,
            M_Total_Now_Dead,
            M_Live_Birth_Order,
            F_First_Name,
            F_Middle_Name,
            F_Last_Name,
            F_AGE,
            F_NID,
            F_Education_Level,
            F_Occupation,
            F_Nationality,
            F_Religion,
            F_In_Gainful_Employment
        }

        /// <summary>
        /// Holds 59 members, 0 to 58. History_date at 30 and Action at 31 follow Deleted at 29, and
        /// the M_ block then opens with M_NID at 32. As a result M_First_Name is 33 here, 29 in
        /// BirthBusinessLogicParams and 31 in BirthRegistrationViewParams.
        /// </summary>
        public enum BirthRegistration_HistoryParams : int
        {
            BirthRegistration_ID,
            Mother_ID,
            Father_ID,
            NID,
            Registry_Code,
            Serial_Number,
            First_Name,
            Middle_Name,
            Last_Name,
            Gender,
            Date_of_Birth,
            Type_of_Birth,
            Place_of_Delivery,
            Attendant_At_Birth,
            Name_of_Delivery_location,
            Houseno_of_Delivery_location,
            Street_of_Delivery_location,
            Town_of_Delivery_location,
            District_of_Delivery_location,
            Region_of_Delivery_location,
            Informant_Name,
            Informant_Relationship,
            Informant_ResidentialAddress,
            Informant_NID,
            Registrar_Name,
            Date_of_Registration,
            Margin,
            Entry_date,
            Entry_User,
            Deleted,
            History_date,
            Action,
            M_NID,
            M_First_Name,
            M_Middle_Name,
            M_Last_Name,
            M_Nationality,
            M_AGE,
            M_Education_level,
            M_Occupation,
            M_Residence_HouseNo,
            M_Residence_Street,
            M_Residence_Town_Village,
            M_Residence_District,
            M_Residence_Region,
            M_Total_Number_of_Childern_Born,
            M_Total_Now_Living,
            M_Total_Now_Dead,
            M_Live_Birth_Order,
            F_NID,
            F_First_Name,
            F_Middle_Name,
            F_Last_Name,
            F_AGE,
            F_Education_level,
            F_Occupation,
            F_Nationality,
            F_Religion,
            F_In_Gainful_Employment
        }

        public enum CauseOfDeathParams : int
        {
            Id,
            Text,
            Deleted,
            UseWildCards
        }

        /// <summary>
        /// Cemetery_ID is 0, Cemetery_Name 1 and Cemetery_Town 2, then Deleted 3 and UseWildCards
        /// 4. CoronerParams and DoctorDetailsParams share this shape of three fields followed by
        /// Deleted and UseWildCards at 3 and 4.
        /// </summary>
        public enum CemetryParams : int
        {
            Cemetery_ID,
            Cemetery_Name,
            Cemetery_Town,
            Deleted,
            UseWildCards
        }

        /// <summary>
        /// Five members, 0 to 4, with Deleted last at 4 and no UseWildCards member, whereas 4 is
        /// UseWildCards in CemetryParams and CoronerParams.
        /// </summary>
        public enum ChurchParams : int
        {
            ChurchDetails_Id,
            Church_Name,
            Branch_Name,
            Branch_Address,
            Deleted
        }

        public enum CompanyAccountParams : int
        {
            ID,
            Amount,
            currencySymbol,
            UseWildCards,
            Deleted
        }

        public enum CoronerParams : int
        {
            Coroner_ID,
            Coroner_Name,
            Coroner_Court_Address,
            Deleted,
            UseWildCards
        }

        /// <summary>
        /// Correction is 0 and Correct2 is 1. The first member shares the enum's own name, so it is
        /// written DataQueries.Correction.Correction.
        /// </summary>
        public enum Correction : int
        {
            Correction,
            Correct2
        }

        /// <summary>
        /// Holds 64 members, 0 to 63. The unprefixed fields run from DeathRegistration_ID 0 to
        /// Deleted 38, the M_ block from 39 to 45 and the F_ block from 46 to 55, then
        /// O_DeathRegistration_ID at 56. UseWildcards, NID, AgeUnits, Entry_number, the two
        /// death-location fields and CauseofDeath follow at 57 to 63.
        /// </summary>
        public enum DeathBusinessLogicParams : int
        {
            DeathRegistration_ID,
            Registry_Code,
            Serial_Number,
            First_Name,
            Middle_Name,
            Last_Name,
            Gender,
            Age,
            Nationality,
            Marital_Status,
            Education_Level,
            Occupation,
            Date_of_Death,
            Place_of_Death,
            Name_of_Death_Location,
            Town_of_Death_Location,
            District_of_Death_Location,
            Region_of_Death_Location,
            Informant_Name,
            Informant_Relationship,
            Informant_ResidentialAddress,
            Informant_NID,
            Margin,
            Residence_Houseno,
            Residence_Street_Name,
            Residence_Town_Village,
            Residence_District,
            Residence_Region,
            Registrar_Name,
            Date_of_Registration,
            Doctor_Name,
            Doctor_Qualification,
            Doctor_PostalAddress,
            Coroner_Name,
            Coroner_AddressofCourt,
            Cemetery_Name,
            Cemetery_Town,
            Entry_User,
            Deleted,
            M_First_Name,
            M_Middle_Name,
            M_Last_Name,
            M_NID,
            M_AGE,
            M_Education_Level,
            M_Occupation,
            F_First_Name,
            F_Middle_Name,
            F_Last_Name,
            F_AGE,
            F_Education_Level,
            F_Occupation,
            F_Nationality,
            F_Religion,
            F_In_Gainful_Employment,
            F_NID,
            O_DeathRegistration_ID,
            UseWildcards,
            /// <summary>
            /// NID is 58 here, after the parent blocks, whereas DeathRegistrationExtendedParams
            /// puts it at 3 and DeathRegistrationParams at 43. CauseofDeath at 63 has a lower-case
            /// o, so it is a different name from CauseOfDeath in the other death enums.
            /// </summary>
            NID,
            AgeUnits,
            Entry_number,
            Houseno_of_Death_location,
            Street_of_Death_location,
            CauseofDeath
        }

        /// <summary>
        /// Holds 44 members, 0 to 43, with no M_ or F_ members. Mother_ID is 1 and Father_ID 2, the
        /// reverse of DeathRegistrationParams and DeathRegistrationRetrieveParams, where Father_ID
        /// is 1 and Mother_ID 2. NID, UseWildcards and AgeUnits trail at 41 to 43, after Deleted at
        /// 40.
        /// </summary>
        public enum DeathBusinessLogicRetrieveParams : int
        {
            DeathRegistration_ID,
            Mother_ID,
            Father_ID,
            Registry_Code,
            Serial_Number,
            First_Name,
            Middle_Name,
            Last_Name,
            Gender,
            Age,
            Nationality,
            Marital_Status,
            Education_Level,
            Occupation,
            Date_of_Death,
            Place_of_Death,
            Name_of_Death_Location,
            Town_of_Death_Location,
            District_of_Death_Location,
            Region_of_Death_Location,
            Informant_Name,
            Informant_Relationship,
            Informant_ResidentialAddress,
            Informant_NID,
            Margin,
            Residence_Houseno,
            Residence_Street_Name,
            Residence_Town_Village,
            Residence_District,
            Residence_Region,
            Registrar_Name,
            Date_of_Registration,
            Doctor_Name,
            Doctor_Qualification,
            Doctor_PostalAddress,
            Coroner_Name,
            Coroner_AddressofCourt,
            Cemetery_Name,
            Cemetery_Town,
            Entry_User,
            Deleted,
            NID,
            UseWildcards,
            AgeUnits
        }

        public enum DeathRegistrationCountParams : int
        {
            Sex,
            Place_of_Death,
            AgeRange_Type,
            AgeRangeFrom,
            AgeRangeTo,
            Registry_Code,
            NormalRegistration,
            Town_of_Death_location,
            District_code,
            Regional_code
        }

        /// <summary>
        /// DeathRegistrationCountReport_1To4Params, _UnderOneParams and _bParams repeat this list
        /// exactly: seven members, from DateofRegistrationRangeFrom at 0 to Regional_code at 6. A
        /// number therefore names the same member in all four, and that holds only while all four
        /// lists change together.
        /// </summary>
        public enum DeathRegistrationCountReportParams : int
        {
            DateofRegistrationRangeFrom,
            DateofRegistrationRangeTo,
            Registry_Code,
            NormalRegistration,
            Town_of_Death_location,
            District_code,
            Regional_code
        }

        public enum DeathRegistrationCountReport_1To4Params : int
        {
            DateofRegistrationRangeFrom,
            DateofRegistrationRangeTo,
            Registry_Code,
            NormalRegistration,
            Town_of_Death_location,
            District_code,
            Regional_code
        }

        public enum DeathRegistrationCountReport_UnderOneParams : int
        {
            DateofRegistrationRangeFrom,
            DateofRegistrationRangeTo,
            Registry_Code,
            NormalRegistration,
            Town_of_Death_location,
            District_code,
            Regional_code
        }

        public enum DeathRegistrationCountReport_bParams : int
        {
            DateofRegistrationRangeFrom,
            DateofRegistrationRangeTo,
            Registry_Code,
            NormalRegistration,
            Town_of_Death_location,
            District_code,
            Regional_code
        }

        /// <summary>
        /// Holds 67 members, 0 to 66. AgeUnits is 11, right after Age at 10, where
        /// DeathRegistrationParams and DeathRegistrationRetrieveParams place it last at 49. The M_
        /// block runs from M_Mother_ID 46 to M_Occupation 54 and the F_ block from F_Father_ID 55
        /// to F_In_Gainful_Employment 65, with O_DeathRegistration_ID at 66.
        /// </summary>
        public enum DeathRegistrationExtendedParams : int
        {
            DeathRegistration_ID,
            Mother_ID,
            Father_ID,
            NID,
            Registry_Code,
            Serial_Number,
            First_Name,
            Middle_Name,
            Last_Name,
            Gender,
            Age,
            AgeUnits,
            Nationality,
            Marital_Status,
            Education_Level,
            Occupation,
            Date_of_Death,
            Place_of_Death,
            Name_of_Death_Location,
            Town_of_Death_location,
            District_of_Death_location,
            Region_of_Death_location,
            Informant_Name,
            Informant_Relationship,
            Informant_ResidentialAddress,
            Informant_NID,
            Margin,
            Residence_Houseno,
            Residence_Street_Name,
            Residence_Town_Village,
            Residence_District,
            Residence_Region,
            Registrar_Name,
            Date_of_Registration,
            Doctor_Name,
            Doctor_Qualification,
            Doctor_PostalAddress,
            Coroner_Name,
            Coroner_AddressofCourt,
            Cemetery_Name,
            Cemetery_Town,
            Entry_User,
            Entry_number,
            Houseno_of_Death_location,
            Street_of_Death_location,
            Deleted,
            M_Mother_ID,
            M_NID,
            M_First_Name,
            M_Middle_Name,
            M_Last_Name,
            M_Nationality,
            M_AGE,
            M_Education_level,
            M_Occupation,
            F_Father_ID,
            F_NID,
            F_First_Name,
            F_Middle_Name,
            F_Last_Name,
            F_AGE,
            F_Education_level,
            F_Occupation,
            F_Nationality,
            F_Religion,
            F_In_Gainful_Employment,
            O_DeathRegistration_ID
        }

        /// <summary>
        /// Holds 50 members, 0 to 49, with Father_ID 1 before Mother_ID 2. Entry_number and the two
        /// death-location fields are 10 to 12, between Age 9 and Nationality 13, and NID is 43.
        /// DeathRegistrationRetrieveParams has the same count and the same last four values,
        /// Deleted 46 to AgeUnits 49, but puts Entry_number at 3 and NID at 4.
        /// </summary>
        public enum DeathRegistrationParams : int
        {
            DeathRegistration_ID,
            Father_ID,
            Mother_ID,
            Registry_Code,
            Serial_Number,
            First_Name,
            Middle_Name,
            Last_Name,
            Gender,
            Age,
            Entry_number,
            Houseno_of_Death_location,
            Street_of_Death_location,
            Nationality,
            Marital_Status,
            Education_Level,
            Occupation,
            Date_Of_Death,
            Place_Of_Death,
            Name_Of_Death_Location,
            Town_Of_Death_Location,
            District_Of_Death_Location,
            Region_Of_Death_Location,
            Informant_Name,
            Informant_Relationship,
            Informant_ResidentialAddress,
            Informant_NID,
            Margin,
            Residence_HouseNo,
            Residence_Street_Name,
            Residence_Town_Village,
            Residence_District,
            Residence_Region,
            Registrar_Name,
            Date_Of_Registration,
            Doctor_Name,
            Doctor_Qualification,
            Doctor_PostalAddress,
            Coroner_Name,
            /// <summary>
            /// Coroner_Town is 39 here and 40 in DeathRegistrationRetrieveParams. The other death
            /// enums have no such member and go from Coroner_Name straight to
            /// Coroner_AddressofCourt.
            /// </summary>
            Coroner_Town,
            Coroner_AddressofCourt,
            Cemetery_Name,
            Cemetery_Town,
            NID,
            Entry_date,
            Entry_User,
            Deleted,
            UseWildCards,
            CauseOfDeath,
            AgeUnits
        }

        public enum DeathRegistrationRecordsParams : int
        {
            Sex,
            Place_of_Death,
            AgeRangeFrom,
            AgeRangeTo,
            DateofRegistrationRangeFrom,
            DateofRegistrationRangeTo,
            Registry_Code,
            NormalRegistration,
            Town_of_Death_location,
            District_code,
            Regional_code
        }

        /// <summary>
        /// Houseno_of_Death_Location and Street_of_Death_Location are 19 and 20 here, between the
        /// location name and the town, and end in a capital L. DeathRegistrationParams spells them
        /// with a lower-case l, at 11 and 12.
        /// </summary>
        public enum DeathRegistrationRetrieveParams : int
        {
            DeathRegistration_ID,
            Father_ID,
            Mother_ID,
            Entry_number,
            NID,
            Registry_Code,
            Serial_Number,
            First_Name,
            Middle_Name,
            Last_Name,
            Gender,
            Age,
            Nationality,
            Marital_Status,
            Education_Level,
            Occupation,
            Date_Of_Death,
            Place_Of_Death,
            Name_Of_Death_Location,
            Houseno_of_Death_Location,
            Street_of_Death_Location,
            Town_Of_Death_Location,
            District_Of_Death_Location,
            Region_Of_Death_Location,
            Informant_Name,
            Informant_Relationship,
            Informant_ResidentialAddress,
            Informant_NID,
            Margin,
            Residence_HouseNo,
            Residence_Street_Name,
            Residence_Town_Village,
            Residence_District,
            Residence_Region,
            Registrar_Name,
            Date_Of_Registration,
            Doctor_Name,
            Doctor_Qualification,
            Doctor_PostalAddress,
            Coroner_Name,
            Coroner_Town,
            Coroner_AddressofCourt,
            Cemetery_Name,
            Cemetery_Town,
            Entry_date,
            Entry_User,
            Deleted,
            UseWildCards,
            CauseOfDeath,
            AgeUnits
        }

        /// <summary>
        /// Holds 60 members, 0 to 59, with no Mother_ID, Father_ID, M_NID or F_NID. Entry_number is
        /// 1 and NID 40, the M_ block runs 43 to 48 and the F_ block 49 to 57, and CauseOfDeath and
        /// AgeUnits end the list at 58 and 59.
        /// </summary>
        public enum DeathRegistrationViewParams : int
        {
            DeathRegistration_ID,
            Entry_number,
            Registry_Code,
            Serial_Number,
            First_Name,
            Middle_Name,
            Last_Name,
            Gender,
            Age,
            Nationality,
            Marital_Status,
            Education_Level,
            Occupation,
            Date_of_Death,
            Place_of_Death,
            Name_of_Death_Location,
            Houseno_of_Death_location,
            Street_of_Death_location,
            Town_of_Death_Location,
            District_of_Death_Location,
            Region_of_Death_Location,
            Informant_Name,
            Informant_Relationship,
            Informant_ResidentialAddress,
            Informant_NID,
            Margin,
            Residence_Houseno,
            Residence_Street_Name,
            Residence_Town_Village,
            Residence_District,
            Residence_Region,
            Registrar_Name,
            Date_of_Registration,
            Doctor_Name,
            Doctor_Qualification,
            Doctor_PostalAddress,
            Coroner_Name,
            Coroner_AddressofCourt,
            Cemetery_Name,
            Cemetery_Town,
            NID,
            Entry_User,
            Deleted,
            M_First_Name,
            M_Middle_Name,
            M_Last_Name,
            M_AGE,
            M_Education_Level,
            M_Occupation,
            F_First_Name,
            F_Middle_Name,
            F_Last_Name,
            F_AGE,
            F_Education_Level,
            F_Occupation,
            F_Nationality,
            F_Religion,
            F_In_Gainful_Employment,
            CauseOfDeath,
            AgeUnits
        }

        /// <summary>
        /// Holds 64 members, 0 to 63. CauseOfDeath is 41, ahead of the entry fields. History_date
        /// is 45 and Action 46, against 30 and 31 in BirthRegistration_HistoryParams. The M_ block
        /// opens with M_NID at 47 and the F_ block with F_NID at 54.
        /// </summary>
        public enum DeathRegistration_HistoryParams : int
        {
            DeathRegistration_ID,
            Father_ID,
            Mother_ID,
            NID,
            Registry_Code,
            Serial_Number,
            First_Name,
            Middle_Name,
            Last_Name,
            Gender,
            Age,
            AgeUnits,
            Nationality,
            Marital_Status,
            Education_Level,
            Occupation,
            Date_of_Death,
            Place_of_Death,
            Name_of_Death_Location,
            Town_of_Death_Location,
            District_of_Death_Location,
            Region_of_Death_Location,
            Informant_Name,
            Informant_Relationship,
            Informant_ResidentialAddress,
            Informant_NID,
            Margin,
            Residence_HouseNo,
            Residence_Street_Name,
            Residence_Town_Village,
            Residence_District,
            Residence_Region,
            Registrar_Name,
            Date_of_Registration,
            Doctor_Name,
            Doctor_Qualification,
            Doctor_PostalAddress,
            Coroner_Name,
            Coroner_AddressofCourt,
            Cemetery_Name,
            Cemetery_Town,
            CauseOfDeath,
            Entry_date,
            Entry_User,
            Deleted,
            History_date,
            Action,
            M_NID,
            M_First_Name,
            M_Middle_Name,
            M_Last_Name,
            M_AGE,
            M_Education_level,
            M_Occupation,
            F_NID,
            F_First_Name,
            F_Middle_Name,
            F_Last_Name,
            F_AGE,
            F_Education_level,
            F_Occupation,
            F_Nationality,
            F_Religion,
            F_In_Gainful_Employment
        }

        /// <summary>
        /// District_code is 1 and Regional_code 3 here. RegistryParams holds District_Code, with a
        /// capital C, at 3, and RegionParams holds Regional_Code at 1. The like-sounding fields
        /// therefore differ in spelling and number across the three enums.
        /// </summary>
        public enum DistrictParams : int
        {
            District_ID,
            District_code,
            District_Name,
            Regional_code,
            Deleted,
            UseWildCards
        }

        public enum DoctorDetailsParams : int
        {
            DoctorDetails_ID,
            Doctor_Name,
            Doctor_Qualification,
            Deleted,
            UseWildCards
        }

        /// <summary>
        /// The first seven members, 0 to 6, line up with BirthRegistrationCountReportParams, and
        /// Sex, AgeRangeFrom and AgeRangeTo are appended at 7 to 9.
        /// DynamicDeathRegistrationCountReportParams orders these differently, so Sex is 7 here and
        /// 0 there.
        /// </summary>
        public enum DynamicBirthRegistrationCountReportParams : int
        {
            DateofRegistrationRangeFrom,
            DateofRegistrationRangeTo,
            Registry_Code,
            NormalRegistration,
            Town_of_Delivery_location,
            District_code,
            Regional_code,
            Sex,
            AgeRangeFrom,
            AgeRangeTo
        }

        /// <summary>
        /// AgeRangeTo comes before AgeRangeFrom here, at 1 and 2. Every other enum in the class
        /// that has both puts From first, e.g. 8 and 9 in
        /// DynamicBirthRegistrationCountReportParams. The registration date range is 3 and 4, and
        /// Regional_code is last at 9.
        /// </summary>
        public enum DynamicDeathRegistrationCountReportParams : int
        {
            Sex,
            AgeRangeTo,
            AgeRangeFrom,
            DateofRegistrationRangeFrom,
            DateofRegistrationRangeTo,
            Registry_Code,
            NormalRegistration,
            Town_of_Death_location,
            District_code,
            Regional_code
        }

        public enum Education_LevelParams : int
        {
            Id,
            Text,
            Deleted,
            UseWildCards
        }

        /// <summary>
        /// IncomeItemParams repeats this list exactly, Id 0 to AllPlaces 6. It extends the Id,
        /// Text, Deleted, UseWildCards shape with EntryUser 4, EntryDate 5 and AllPlaces 6, spelled
        /// without the underscore of Entry_User elsewhere.
        /// </summary>
        public enum ExpenditureItemParams : int
        {
            Id,
            Text,
            Deleted,
            UseWildCards,
            EntryUser,
            EntryDate,
            AllPlaces
        }

        /// <summary>
        /// Father_ID through Occupation share numbers 0 to 6 with the matching members of
        /// MotherParams, with Educational_Level at 5 in both. Father then inserts Nationality 7,
        /// Religion 8 and In_Gainful_Employment 9, so Entry_Date is 10 here and 7 there. NID, last
        /// in both, is 14 here and 11 there.
        /// </summary>
        public enum FatherParams : int
        {
            Father_ID,
            First_Name,
            Middle_Name,
            Last_Name,
            Age,
            Educational_Level,
            Occupation,
            Nationality,
            Religion,
            In_Gainful_Employment,
            Entry_Date,
            Entry_User,
            Deleted,
            UseWildCards,
            NID
        }

        /// <summary>
        /// Holds 18 members, 0 to 17. FileDetails_ID at 0 is the only member that shares both name
        /// and number with FileParams_Store: Entry_Date, Entry_User, Deleted and UseWildCards are
        /// 14 to 17 here and 13 to 16 there.
        /// </summary>
        public enum FileParams : int
        {
            FileDetails_ID,
            Option_Code,
            Soc_Security,
            Surname,
            First_Name,
            Receipt_Date,
            Date_Of_Transfer,
            Other_Names,
            Employer_Number,
            Period_Of_Contribution,
            Amount,
            Loc_Code,
            Batch_Month,
            Branch_Name,
            Entry_Date,
            Entry_User,
            Deleted,
            UseWildCards
        }

        public enum FileParams_Store : int
        {
            FileDetails_ID,
            File_No,
            File_Type,
            Owner,
            Contact_No,
            Date_Created,
            Date_Received,
            Date_Sent,
            Sent_By,
            Sent_To,
            Received_By,
            Status,
            Department,
            Entry_Date,
            Entry_User,
            Deleted,
            UseWildCards
        }

        /// <summary>
        /// Seven members, from General_Id 0 to Deleted 6, with no UseWildCards member.
        /// </summary>
        public enum GeneralTextParams : int
        {
            General_Id,
            School_Code,
            General_Title,
            General_Body,
            Policy,
            Other,
            Deleted
        }

        /// <summary>
        /// Both this enum and Group_UserRightsParams start with Group_UserRights_ID at 0. Group_ID
        /// is 1 here but 2 in Group_UserRightsParams, which puts UserRights_ID at 1.
        /// </summary>
        public enum Group_UserRightsDeleteParams : int
        {
            Group_UserRights_ID,
            Group_ID
        }

        public enum Group_UserRightsParams : int
        {
            Group_UserRights_ID,
            UserRights_ID,
            Group_ID
        }

        /// <summary>
        /// Its only member, Record_ID, is 0, which is also default(IncomeDeleteParams), so an unset
        /// value of this type already equals Record_ID.
        /// </summary>
        public enum IncomeDeleteParams : int
        {
            Record_ID
        }

        /// <summary>
        /// ID is 0 and is the only named value. As with any C# enum, a cast such as
        /// (IncomeExpenditureItemDeleteParams)1 still compiles and yields an unnamed value.
        /// </summary>
        public enum IncomeExpenditureItemDeleteParams : int
        {
            ID
        }

        /// <summary>
        /// Holds 19 members, 0 to 18. Amount is 3 and currencySymbol 5 here, against 1 and 2 in
        /// CompanyAccountParams and AvailableFundsParams. CompanyAccount is 6 here against 3 in
        /// AvailableFundsParams, and AcadYear and AcadTerm are 12 and 13, where
        /// AvailableFundsParams has AcadYear 4 and Term 5.
        /// </summary>
        public enum IncomeExpenditureParams : int
        {
            Record_Id,
            Date_Of_Transaction,
            Item_Label,
            Amount,
            Narration,
            currencySymbol,
            CompanyAccount,
            Deleted,
            UseWildCards,
            Entry_User,
            Entry_Date,
            Flag,
            AcadYear,
            AcadTerm,
            Payment_Type,
            ReceiptNo,
            ChequeNo,
            Bank,
            AllPlaces
        }

        public enum IncomeItemParams : int
        {
            Id,
            Text,
            Deleted,
            UseWildCards,
            EntryUser,
            EntryDate,
            AllPlaces
        }

        public enum Marital_StatusParams : int
        {
            Id,
            Text,
            Deleted,
            UseWildCards
        }

        /// <summary>
        /// Holds 15 members, 0 to 14. Mother_ID is 1, behind MotherDetails_ID at 0, whereas
        /// MotherParams has Mother_ID at 0. Entry_User, Deleted and UseWildCards close the list at
        /// 12 to 14.
        /// </summary>
        public enum MotherDetailsParams : int
        {
            MotherDetails_ID,
            Mother_ID,
            Nationality,
            Residence_HouseNo,
            Residence_Street,
            Residence_Town_Village,
            Residence_District,
            Residence_Region,
            Total_Number_of_Children_Born,
            Total_Now_Living,
            Total_Now_Dead,
            Live_Birth_Order,
            Entry_User,
            Deleted,
            UseWildCards
        }

        public enum MotherParams : int
        {
            Mother_ID,
            First_Name,
            Middle_Name,
            Last_Name,
            Age,
            Educational_Level,
            Occupation,
            Entry_Date,
            Entry_User,
            Deleted,
            UseWildCards,
            NID
        }

        public enum NationalityParams : int
        {
            Id,
            Text,
            Deleted,
            UseWildCards
        }

        public enum OccupationParams : int
        {
            Id,
            Text,
            Deleted,
            UseWildCards
        }

        /// <summary>
        /// Twelve members, 0 to 11. UseWildcards is 2, between Eval_Period and User_ID, and
        /// Entry_date, with a lower-case d, is 9.
        /// </summary>
        public enum OrganParams : int
        {
            Activation_Code,
            Eval_Period,
            UseWildcards,
            User_ID,
            MAddress,
            Product_Code,
            Password,
            Product_Key,
            License,
            Entry_date,
            Entry_User,
            Deleted
        }

        /// <summary>
        /// Quantity 2 through Category 6 sit between Text and Deleted. So Deleted is 7,
        /// UseWildCards 8 and AllPlaces 9 here, against Deleted 2, UseWildCards 3 and AllPlaces 4
        /// in Place_of_DeliveryParams.
        /// </summary>
        public enum Place_of_DeathParams : int
        {
            Id,
            Text,
            Quantity,
            Unit_Price,
            Total_Price,
            Percentage,
            Category,
            Deleted,
            UseWildCards,
            AllPlaces
        }

        public enum Place_of_DeliveryParams : int
        {
            Id,
            Text,
            Deleted,
            UseWildCards,
            AllPlaces
        }

        /// <summary>
        /// Nineteen members. Multi_Search takes 0, so Professional_ID is 1 and UseWildCards, last,
        /// is 18.
        /// </summary>
        public enum Professional : int
        {
            Multi_Search,
            Professional_ID,
            First_Name,
            Middle_Name,
            Last_Name,
            Age,
            Date_of_Birth,
            Gender,
            Phone1,
            Phone2,
            Email,
            Church,
            Place_of_Work,
            How_You_Found_US,
            Profession,
            Entry_Date,
            Entry_User,
            Deleted,
            UseWildCards
        }

        /// <summary>
        /// SelectFeedingList is 0, and each later query takes the next number.
        /// SelectBirthRegistration is 68 and SelectReportOfContributionsByAreaByWELTEDEXBranches is
        /// 98. A new query appended at the end leaves all existing numbers unchanged; inserting one
        /// anywhere else renumbers every query after it.
        /// </summary>
        public enum Queries : int
        {
            SelectFeedingList,
            SelectFeedingItem,
            SelectReceiptListing_History,
            SelectTrialBalance_History,
            SelectTransport_Feeding_Landscape,
            SelectGeneralMessage,
            SelectSMSReceipts,
            SelectCreditorsList,
            SelectSMSDebtors,
            Selectlogo,
            SelectAutoPayment,
            SelectLandscape,
            SelectSupplementary1,
            SelectChurchDetails,
            SelectStudentPicture_History,
            SelectAcademicYear,
            SelectTrialBalance,
            SelectProfitNLoss,
            SelectOrgan,
            SelectCompanyAccount,
            SelectBalance,
            SelectAvailableFunds,
            SelectExpenditureItem,
            SelectIncomeExpenditure,
            SelectFile_Department_Send,
            SelectFile_Department_Receive,
            SelectFile_Store,
            SelectFile_Department,
            SelectUserFill,
            SelectAppraisal,
            SelectAppraisal_Overdue,
            SelectAppDetails_Overdue,
            SelectAppDetails,
            SelectFile_Send_Store,
            SelectFile_Receive_Store,
            SelectFile_History,
            SelectFile_Receive,
            SelectFile_Send,
            SelectFile,
            SelectProfessional,
            SelectAttendant_at_Birth,
            SelectCauseOfDeath,
            SelectCemetery,
            SelectCoroner,
            SelectDeathRegistration_CauseOfDeath,
            SelectDistrict,
            SelectDoctorDetails,
            SelectEducation_Level,
            SelectMarital_Status,
            SelectMother,
            SelectMotherDetails,
            SelectNationality,
            SelectOccupation,
            SelectPlace_of_Death,
            SelectPlace_of_Delivery,
            SelectRegion,
            SelectRegistrar,
            SelectRegistry,
            SelectReligion,
            SelectTown,
            SelectUser,
            SelectUserGroup,
            SelectGroup_UserRights,
            SelectRelationship,
            SelectType_Of_Birth,
            SelectBirthRegistration_Temp,
            /// <summary>
            /// The one member that begins with save rather than Select. It is 66, so
            /// SelectDeathRegistration_Temp after it is 67.
            /// </summary>
            saveDeathRegistration_Temp,
            SelectDeathRegistration_Temp,
            SelectBirthRegistration,
            SelectDeathRegistration,
            SelectTown_Status,
            /// <summary>
            /// SelectBirthRegistrationCount is 71 and SelectDeathRegistrationCount 72. These and
            /// the report members up to SelectDeathRegistrationCountReport at 84 share base names
            /// with enums above, such as BirthRegistrationCountParams. Nothing in this class links
            /// them, so renumbering this enum leaves those enums' values unchanged.
            /// </summary>
            SelectBirthRegistrationCount,
            SelectDeathRegistrationCount,
            SelectDeathRegistrationRecords,
            SelectBirthRegistrationRecords,
            SelectBirthRegistrationCountReport,
            SelectDeathRegistrationCountReport_UnderOne,
            SelectDeathRegistrationCountReport_1To4,
            SelectDeathRegistrationCountReport_b,
            SelectLateDeathRegistrationCountReport_b,
            SelectBirthRegistration_History,
            SelectDeathRegistration_History,
            SelectDynamicBirthRegistrationCountReport,
            SelectDynamicDeathRegistrationCountReport,
            SelectDeathRegistrationCountReport,
            SelectReportOnBlankReceiptDate,
            SelectContributionAnalysisByAmounts,
            SelectContributionAnalysisByNumberOfContributions,
            SelectReportOfBlankEmployerNumber,
            SelectReportOfBlankLOCCode,
            SelectReportOfBlankSocialSecurityNumber,
            SelectReportOfContributionsByDateReceived,
            SelectReportOfNumberOfContributingEmployersByBatchMonth,
            SelectReportOnBlankAmount,
            SelectReportUnrecognisedOptionCode,
            SelectReportOptionCode_F,
            SelectReportOptionCode_E,
            SelectReportOfUnrecognisedPeriod,
            SelectReportOfContributionsByAreaByWELTEDEXBranches
        }

        public enum RegionParams : int
        {
            Region_ID,
            Regional_Code,
            Regional_Name,
            Deleted,
            UseWildCards
        }

        /// <summary>
        /// Registry_ID is last here at 4, while RegistryParams opens with Registry_ID at 0.
        /// </summary>
        public enum RegistrarParams : int
        {
            ID,
            Registrar_Name,
            Deleted,
            UseWildCards,
            Registry_ID
        }

        public enum RegistryParams : int
        {
            Registry_ID,
            Registry_Code,
            Registry_Name,
            District_Code,
            Deleted,
            UseWildCards
        }

        /// <summary>
        /// UseWildCards leads at 0 and ID, in capitals, is 1. Town_StatusParams and
        /// Type_Of_BirthParams use this same order, while the Id-first lookup enums such as
        /// ReligionParams put UseWildCards at 3.
        /// </summary>
        public enum RelationshipParams : int
        {
            UseWildCards,
            ID,
            Text,
            Deleted
        }

        public enum ReligionParams : int
        {
            Id,
            Text,
            Deleted,
            UseWildCards
        }

        /// <summary>
        /// Six members, LOCATION_ID 0 to AVAILABLE_CREDITS 5, the only member names in capitals
        /// here. The enum has neither a Deleted nor a UseWildCards member.
        /// </summary>
        public enum SMSCreditParams : int
        {
            LOCATION_ID,
            LOCATION_NAME,
            LOCATION_SHORT_CODE,
            CONTACT_NO,
            CONTACT_NAME,
            AVAILABLE_CREDITS
        }

        /// <summary>
        /// Its tail order matches AcademicYearParams, with UseWildCards at 4 and Deleted at 5.
        /// </summary>
        public enum SchoolLogoParams : int
        {
            ID,
            School_Logo,
            Entry_Date,
            Entry_User,
            UseWildCards,
            Deleted
        }

        /// <summary>
        /// Male is 0, Female 1 and BothSexes 2, so default(Sex) is Male. The members named Sex in
        /// the count and records enums are separate values: 0 in BirthRegistrationCountParams and 7
        /// in DynamicBirthRegistrationCountReportParams.
        /// </summary>
        public enum Sex : int
        {
            Male,
            Female,
            BothSexes
        }

        /// <summary>
        /// Extends the Id, Text, Deleted, UseWildCards shape with Status at 4.
        /// </summary>
        public enum TownParams : int
        {
            Id,
            Text,
            Deleted,
            UseWildCards,
            Status
        }

        public enum Town_StatusParams : int
        {
            UseWildCards,
            ID,
            Text,
            Deleted
        }

        public enum Type_Of_BirthParams : int
        {
            UseWildCards,
            ID,
            Text,
            Deleted
        }

        /// <summary>
        /// The first eleven members, UseWildcards 0 to Deleted 10, have the same names and numbers
        /// as in UserParams. For example, casting UserDeptParams.Active, which is 9, through int to
        /// UserParams gives UserParams.Active. UserGroup_ID 11, NameOfGroup 12 and Remark 13 are
        /// appended; in UserGroupParams those names are 0, 1 and 2.
        /// </summary>
        public enum UserDeptParams : int
        {
            UseWildcards,
            User_ID,
            Group_ID,
            First_Name,
            Middle_Name,
            Last_Name,
            Username,
            password,
            Entry_User,
            Active,
            Deleted,
            UserGroup_ID,
            NameOfGroup,
            Remark
        }

        /// <summary>
        /// Six members, UserGroup_ID 0 to O_UserGroup_ID 5. UseWildCards, with a capital C, is 4
        /// here, while UserParams and UserDeptParams spell it UseWildcards and put it at 0.
        /// </summary>
        public enum UserGroupParams : int
        {
            UserGroup_ID,
            NameOfGroup,
            Remark,
            Deleted,
            UseWildCards,
            O_UserGroup_ID
        }

        /// <summary>
        /// A member added after Deleted here would get 11, the number UserDeptParams gives
        /// UserGroup_ID, so the shared prefix of the two lists would stop matching at that point.
        /// </summary>
        public enum UserParams : int
        {
            UseWildcards,
            User_ID,
            Group_ID,
            First_Name,
            Middle_Name,
            Last_Name,
            Username,
            password,
            Entry_User,
            Active,
            Deleted
        }
    }
}

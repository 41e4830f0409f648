/*
 * Plain data types for extracting and exporting user records: lookup entries that pair an ID with
 * a description, a per-user export record, group membership shapes, a progress callback, and the
 * options bundle for an extract run. None of them has behaviour beyond the Staff flag test, so
 * callers fill and read the fields directly.
 */
using System;
using System.Collections.Generic;

namespace Export
{
    public struct TutorGroup
    {
        public int ID;
        public string Description;
    }

    public struct AdmissionsGroup
    {
        public int ID;
        public string Description;
    }

    public struct AdmissionsStatus
    {
        public int ID;
        public string Description;
    }

    public struct Room
    {
        public int ID;
        public string Description;
    }

    /// <summary>
    /// Pairs a room with its staff identifiers; as with any struct array field, StaffIDs is null
    /// until assigned.
    /// </summary>
    public struct RoomStaff
    {
        public Room Room;
        public string[] StaffIDs;
    }

    /// <summary>
    /// Each date appears twice, as a string and as a DateTime, and nothing here keeps the two in
    /// step. The List fields start null, so they must be created before anything is added.
    /// </summary>
    public struct ExportUsersDetails
    {
        public string FirstName;
        public string ChosenFirstName;
        public string LastName;
        public string Initials;
        public string DOB;
        public DateTime DOB_Actual;
        public string Year;
        public string TutorGroup;
        public string DOL;
        public DateTime DOL_Actual;
        public string ID;
        public string DOA;
        public DateTime DOA_Actual;
        public string Gender;
        public string StaffInitials;
        public List<ExportUsersGroup> Groups;
        public List<ExportUsersGroup> OldGroups;
        public string AdmissionsNumber;
        /// <summary>
        /// A list of pairs rather than a dictionary, so the same key may appear more than once and
        /// order is kept.
        /// </summary>
        public List<KeyValuePair<string, string>> UDFs;
        public string UPN;
        public string TeacherID;
        public string StudentID;
        public List<string> Teachers;
        public List<string> OldTeachers;
    }

    public struct ExportUsersGroup
    {
        public int ID;
        public string Description;
        public string ShortName;
        public string StartDate;
        public string EndDate;
    }

    /// <summary>
    /// Group-centred shape: start and end dates sit on each member entry instead of on the group
    /// itself.
    /// </summary>
    public struct ExportUsersGroup2
    {
        public string Description;
        public string ShortName;
        public List<ExportUsersGroupUser> Users;
    }

    public struct ExportUsersGroupUser
    {
        public string ID;
        public string StartDate;
        public string EndDate;
    }

    /// <summary>
    /// Delegate function for reporting export progress
    /// </summary>
    /// <param name="progress">The current progress value</param>
    /// <param name="total">The maximum value of progress</param>
    public delegate void ImportProgressHandler(object sender, int progress, int total);
}
namespace ImportData
{
    /// <summary>
    /// Copying this struct copies the flags and strings but shares the same Extract list instance.
    /// </summary>
    public struct ExtractUsersStruct
    {
        public DBConnection DBCon;
        public List<ExtractItem> Extract;

        public bool Teachers;
        public bool NonTeachers;
        public bool CoverSupervisors;
        public bool Supply;

        public string AdmissionsGroup;
        public string AdmissionsStatus;
        public string SaveToFile;
        public FileType FileType;
        public bool EncryptFile;
        public bool ExtractTeachingGroups;
        public bool ExtractTeachersOfStudents;
        public bool Hide;
        public bool Silent;
        public bool ExtractUDFs;
        public bool UsePersonID;

        /// <summary>
        /// Left unset, this is DateTime.MinValue.
        /// </summary>
        public DateTime IgnoreAllBefore;

        /// <summary>
        /// True when any one of the four staff flags is set, for example Supply alone; false only
        /// when all four are false.
        /// </summary>
        public bool Staff
        {
            get
            {
                return (Teachers || NonTeachers || CoverSupervisors || Supply);
            }
        }
    }
}

/*
 * Holds one record as a flat set of public auto-properties with no logic of its own. Every string
 * and Nullable member can be left unset as null, while id, partNumberId and statusId are plain
 * ints that fall back to 0. Because the type is a plain object, an instance can be passed to
 * GetRequest, which serializes each public property into a JSON key of the same name, or to
 * GetProperties, which lists those names in quotes.
 */
using System;

namespace migrate_data
{
    public class pgdspec
    {
        /// <summary>
        /// Being a plain int, an unset id is sent as 0 in the JSON body and never as null.
        /// </summary>
        public int id { get; set; }

        public string reasonForChange { get; set; }

        public string workInstruction { get; set; }

        /// <summary>
        /// A Nullable bool keeps three states (true, false or unset), and Json.NET writes the unset
        /// case as null.
        /// </summary>
        public Nullable<bool> customerNotification { get; set; }

        public Nullable<bool> facRequired { get; set; }        

        public string validation { get; set; }

        public string approvedUserId { get; set; }

        /// <summary>
        /// When set, Json.NET writes this date in ISO 8601 form under its default settings.
        /// </summary>
        public Nullable<System.DateTime> approvedDate { get; set; }

        public string oereman { get; set; }

        public string basicClass { get; set; }

        public string built { get; set; }

        public Nullable<int> sameAsId { get; set; }

        public string except { get; set; }

        public Nullable<int> makeFrom { get; set; }

        public string floatStock { get; set; }

        public string voltage { get; set; }

        public string rotation { get; set; }

        public string terminalPosition { get; set; }

        public string drive { get; set; }

        public string pinion { get; set; }

        public string switchPosition { get; set; }

        public string ho { get; set; }

        public string sae { get; set; }

        public string ftf { get; set; }

        public string opening { get; set; }

        public string treatment { get; set; }

        public string curve { get; set; }

        public string remarks { get; set; }

        public Nullable<bool> jsp { get; set; }

        public string suctionPort { get; set; }

        public string pressurePort { get; set; }

        public string suctionFitting { get; set; }

        public string pressureFitting { get; set; }

        public string serviceReplacementRef { get; set; }

        public string tagNumber { get; set; }

        public Nullable<bool> plrv { get; set; }

        public Nullable<bool> rtv { get; set; }

        public string frequency { get; set; }

        public string note { get; set; }

        public string additionalParts { get; set; }

        public string gasket { get; set; }

        public string metalTag { get; set; }

        public string paperTag { get; set; }

        public string otherTag { get; set; }

        public string bracket { get; set; }

        public string box { get; set; }

        public Nullable<System.DateTime> createDate { get; set; }

        public Nullable<int> createUserId { get; set; }

        public Nullable<System.DateTime> updateDate { get; set; }

        public Nullable<int> updateUserId { get; set; }

        /// <summary>
        /// Like id, this has no null state and defaults to 0 when not assigned.
        /// </summary>
        public int partNumberId { get; set; }

        public int statusId { get; set; }

        public string application { get; set; }

        /// <summary>
        /// Property names are used exactly as written, both as JSON keys and by GetProperties, so
        /// swtch yields "swtch".
        /// </summary>
        public string swtch { get; set; }

        public string mtgh { get; set; }

        public string pitch { get; set; }

        public Nullable<bool> facCompleted { get; set; }

        public string revisionLevel { get; set; }

        public Nullable<System.DateTime> effectiveDate { get; set; }

        public string signed { get; set; }

        public string chked { get; set; }

        public string weight { get; set; }

        public Nullable<System.DateTime> signedDate { get; set; }

        public Nullable<System.DateTime> checkedDate { get; set; }

        
    }
}

/*
 * Data contracts that carry one company's news items, events and policies from the service to its
 * callers; each date is nullable so a row stored without a date travels as null.
 */
using System;
using System.Runtime.Serialization;

namespace CompanyDataService
{
    [DataContract]
    public class CompanyNewsModel
    {
        /// <summary>
        /// Spelled like the newsId column that the store query selects, because that query fills
        /// properties by column name.
        /// </summary>
        [DataMember]
        public int newsId { get; set; }
        [DataMember]
        public string News { get; set; }
        [DataMember]
        public DateTime? DateTime { get; set; }
    }

    [DataContract]
    public class CompanyEventModel
    {
        [DataMember]
        public int EventId { get; set; }
        [DataMember]
        public string Event { get; set; }
        [DataMember]
        public DateTime? DateTime { get; set; }
    }

    [DataContract]
    public class CompanyPolicyModel
    {
        [DataMember]
        public int PolicyId { get; set; }
        [DataMember]
        public string Policy { get; set; }
        [DataMember]
        public DateTime? StartDate { get; set; }
        [DataMember]
        public DateTime? EndDate { get; set; }
    }
}

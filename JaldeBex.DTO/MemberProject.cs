/*
 * Describes a member's project, identified by a Guid code, with finance and project type,
 * location, estimated and actual completion dates, and funding and project status enums. No member
 * is annotated, so nothing here is validated.
 */
using JaldeBex.DTO.Enums;
using System;

namespace JaldeBex.DTO
{
    public class MemberProject
    {

        public Guid ProjectCode { get; set; }
        public string FinanceType { get; set; }
        public string ProjectType { get; set; }
        public string Description { get; set; }
        public string ProjectLocation { get; set; }
        public string Address { get; set; }
        public string State { get; set; }
        public string City { get; set; }
        public string Zip { get; set; }
        public DateTime EstimatedCompletion { get; set; }
        /// <summary>
        /// CompletedOn is non-nullable, so an unfinished project reads DateTime.MinValue unless it
        /// is set.
        /// </summary>
        public DateTime CompletedOn { get; set; }
        public FundingStatus FundStatus { get; set; }
        public ProjectStatus Status { get; set; } 
        



        

    }
}

/*
 * Records one submitted banner image, with raw bytes, stored image and thumbnail paths, and a
 * non-nullable PhotoDate that reads DateTime.MinValue until assigned.
 */
using System;

namespace JaldeBex.Domain
{
    public class BannerSubmission
    {
        public string BannerID { get; set; }
        public string AccountNumber { get; set; }
        public string RequisitionNumber { get; set; }
        public string AssetNumber { get; set; }
        public byte[] ImageData { get; set; }
        public string FullImagePath { get; set; }
        public string FullThumbPath { get; set; }
        public DateTime PhotoDate { get; set; }
    }
}

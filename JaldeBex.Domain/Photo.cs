/*
 * Records one uploaded image with its owner numbers, seed, submission type, bytes, image and
 * thumbnail paths, date, size and story. ImageSize is a separate int and is not derived from
 * ImageData's length.
 */
using System;

namespace JaldeBex.Domain
{
    public class Photo
    {
        public string PhotoID { get; set; }
        public string AccountNumber { get; set; }
        public string RequisitionNumber { get; set; }
        public string AssetNumber { get; set; }
        public string Seed { get; set; }
        public string SubmissionType { get; set; }
        public byte[] ImageData { get; set; }
        public string FullImagePath { get; set; }
        public string FullThumbPath { get; set; }
        public string ProfileImage { get; set; }
        public DateTime PhotoDate { get; set; }
        public int ImageSize { get; set; }
        public string ImageStory { get; set; }
    }
}

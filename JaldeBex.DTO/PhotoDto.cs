/*
 * Holds an uploaded image with its paths, profile image and metadata for an upload form. Image
 * bytes, both paths, profile image and submission type are all Required, so each must be non-empty
 * before the model is valid.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.Spatial;

namespace JaldeBex.DTO
{
    public class PhotoDto
    {
        public string PhotoID { get; set; }
        public string AccountNumber { get; set; }
        public string RequisitionNumber { get; set; }
        public string AssetNumber { get; set; }
        public string Seed { get; set; }

        [Display(Name = "Submission Type")]
        [Required(ErrorMessage = "Required")]
        public string SubmissionType { get; set; }


        [Display(Name = "Photo Upload")]
        [Required(ErrorMessage = "Required")]
        public byte[] ImageData { get; set; }

        /// <summary>
        /// Three properties share the label Photo Upload, so a view shows the same caption for the
        /// bytes and both paths.
        /// </summary>
        [Display(Name = "Photo Upload")]
        [Required(ErrorMessage = "Required")]
        public string FullImagePath { get; set; }
        [Display(Name = "Photo Upload")]
        [Required(ErrorMessage = "Required")]
        public string FullThumbPath { get; set; }
        [Display(Name = "Profile Image")]
        [Required(ErrorMessage = "Required")]
        public string ProfileImage { get; set; }

        /// <summary>
        /// If unset, PhotoDate stays at DateTime.MinValue and ImageSize at 0.
        /// </summary>
        public DateTime PhotoDate { get; set; }
        public Int32 ImageSize { get; set; }
        public string ImageStory { get; set; }

    }
}

/*
 * Collects what is shown on one business page. It holds identifiers linking the page to an
 * account, requisition, asset and client, plus contact details and hours, page text and three
 * keywords. Address and map fields, page type and URL, and search-related strings follow. The
 * business's products or services arrive as a list of AssetDto items. No property has a validation
 * attribute, so nothing here rejects empty or malformed values, and Display names only set labels.
 * BitePageSeoDto and BitePageSetDto hold checked versions of the keyword, text and address fields.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace JaldeBex.DTO
{
    public class BitPageDto
    {
        #region BitPageID
        public string BitPageID { get; set; }
        #endregion

        #region AccountNumber
        public string AccountNumber { get; set; }
        #endregion

        #region RequisitionNumber
        public string RequisitionNumber { get; set; }
        #endregion

        #region AssetNumber
        public string AssetNumber { get; set; }
        #endregion

        #region ClientNumber
        public string ClientNumber { get; set; }
        #endregion


        #region BitePageStatus
        [Display(Name = "Bite Page Status")]
        public string BitePageStatus { get; set; }
        #endregion



        #region ImageData
        /// <summary>
        /// Raw image bytes sit beside BusinessImage, which is a string; nothing here keeps the two
        /// in step, so code that reads both must set both.
        /// </summary>
        public byte[] ImageData { get; set; }
        #endregion

        #region BusinessImage
        [Display(Name = "Business Image")]
        public string BusinessImage { get; set; }
        #endregion

        #region BusinessName
        [Display(Name = "Business Name")]
        public string BusinessName { get; set; }
        #endregion

        #region BusinessHours
        [Display(Name = "Business Hours")]
        public string BusinessHours { get; set; }
        #endregion

        #region BusinessDays
        [Display(Name = "Business Days")]
        public string BusinessDays { get; set; }
        #endregion

        #region BusinessPhone
        [Display(Name = "Business Phone")]
        public string BusinessPhone { get; set; }
        #endregion

        #region BusinessEmail
        [Display(Name = "Business Email")]
        public string BusinessEmail { get; set; }
        #endregion

        #region BusinessDescription
        /// <summary>
        /// Has no Display name, so label helpers fall back to the property name Description rather
        /// than the region's BusinessDescription.
        /// </summary>
        public string Description { get; set; }
        #endregion

        #region Map
        public string Map { get; set; }
        #endregion

        #region Rating
        public string Rating { get; set; }
        #endregion

        #region NetworkStatus
        [Display(Name = "Network Status")]
        public string NetworkStatus { get; set; }
        #endregion

        #region BusinessType
        [Display(Name = "Business Type")]
        public string BusinessType { get; set; }
        #endregion

        #region AboutUs
        [Display(Name = "About Us")]
        public string AboutUs { get; set; }
        #endregion

        #region TagLine
        [Display(Name = "Tag Line")]
        public string TagLine { get; set; }
        #endregion

        #region PageDescription
        [Display(Name = "Page Description")]
        public string PageDescription { get; set; }
        #endregion


        #region Keyword1
        /// <summary>
        /// Unlike the same keywords in BitePageSeoDto, these have no length limit or Required
        /// check, so a value copied from here can fail there; a 16-character keyword is one
        /// example.
        /// </summary>
        [Display(Name = "Keyword 1")]
        public string Keyword1 { get; set; }
        #endregion

        #region Keyword2
        [Display(Name = "Keyword 2")]
        public string Keyword2 { get; set; }
        #endregion

        #region Keyword3
        [Display(Name = "Keyword 3")]
        public string Keyword3 { get; set; }
        #endregion


        #region Address
        public string Address { get; set; }
        #endregion

        #region MapAddress
        [Display(Name = "Map Address")]
        public string MapAddress { get; set; }
        #endregion

        #region Location
        public string Location { get; set; }
        #endregion

        #region Zip
        public string Zip { get; set; }
        #endregion

        #region WebAddress
        [Display(Name = "Web Address")]
        public string WebAddress { get; set; }
        #endregion

        #region PageType
        [Display(Name = "Page Type")]
        public string PageType { get; set; }
        #endregion

        #region BitPageUrl
        [Display(Name = "Bit Page Url")]
        public string BitPageUrl { get; set; }
        #endregion

        /// <summary>
        /// State through Industry have no attributes; SearchType, Products and Industry are
        /// free-form strings with no allowed values defined here.
        /// </summary>
        public string State { get; set; }

        public string Placement { get; set; }


        public string SearchType { get; set; }
        public string Products { get; set; }

        public string Industry { get; set; }

        #region Message
        public string Message { get; set; }
        #endregion

        #region MyProductorServices
        /// <summary>
        /// Starts null until assigned, so readers must handle null as well as an empty list.
        /// </summary>
        public List<AssetDto> MyProductorServices { get; set; }
        #endregion

    }
}

/*
 * Routes photo submissions and photo lookups to PhotoRepository through static methods that add no
 * logic or state of their own. The lookups differ only in which repository method they call.
 */
using JaldeBex.DTO;
using JaldeBex.Persistence;

namespace JaldeBex.Domain.Managers
{
    public class PhotoManager
    {
        public static void AddPhotoSubmission(PhotoDto newPhotoSubmission)
        {
            PhotoRepository.AddPhotoSubmission(newPhotoSubmission);
        }
        public static PhotoDto GetAPhotoSubmission(PhotoDto newPhotoSubmission)
        {
            return PhotoRepository.GetAPhotoSubmission(newPhotoSubmission);

        }

        /// <summary>
        /// This overload takes an account number string instead of a DTO and calls the matching
        /// PhotoRepository overload.
        /// </summary>
        public static PhotoDto GetAPhotoSubmission(string acctNumb)
        {
            return PhotoRepository.GetAPhotoSubmission(acctNumb);
        }


        /// <summary>
        /// The profile, detail-profile and site photo lookups each accept a PhotoDto and return the
        /// repository's result unchanged.
        /// </summary>
        public static PhotoDto GetAProfilePhoto(PhotoDto newPhotoSubmission)
        {
            return PhotoRepository.GetAProfilePhoto(newPhotoSubmission);

        }
        public static PhotoDto GetADetailProfilePhoto(PhotoDto newPhotoSubmission)
        {
            return PhotoRepository.GetADetailProfilePhoto(newPhotoSubmission);

        }

        public static PhotoDto GetASitePhoto(PhotoDto newPhotoSubmission)
        {
            return PhotoRepository.GetASitePhoto(newPhotoSubmission);

        }
    }
}

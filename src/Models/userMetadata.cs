/*
 * Data-annotation rules that mark a teacher's name, email, mobile number and password as required,
 * each with its own error message for when the field is empty.
 */
using System.Web;
using System.ComponentModel.DataAnnotations;
namespace EADProjectUpdated.Models
{
    public class userMetadata
    {
        [Required(ErrorMessage = "Enter Name Of Teacher")]
        public string Name { get; set; }

        [Required(ErrorMessage = "Enter EmailID of Teacher")]
        public string EmailID { get; set; }

        [Required(ErrorMessage = "Enter PhoneNumber of Teacher")]
        public string MobileNumber { get; set; }

        [Required(ErrorMessage = "Enter Password of Teacher")]
        public string Password { get; set; }
    }
}

/*
 * Administrator account, keyed by name, with its password.
 */
namespace EADProjectUpdated.Models
{
    using System.ComponentModel.DataAnnotations;
    
    public class Admin
    {
        [Key]
        public string Name { get; set; }
        public string Password { get; set; }
    }
}

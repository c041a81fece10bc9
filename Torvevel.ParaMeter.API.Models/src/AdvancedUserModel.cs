/*
 * Adds a list of role names to the inherited user model.
 */
using System.Collections.Generic;

namespace Torvevel.ParaMeter.API.Models
{
    public class AdvancedUserModel : UserModel
    {
        /// <summary>
        /// Stays null until a caller assigns a list.
        /// </summary>
        public List<string> Roles { get; set; }
    }
}

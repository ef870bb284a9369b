using System;
using System.Linq;
using System.Text;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using Newtonsoft.Json;
using System.Runtime.Serialization;

namespace SYSADEX.SDK.AMP.Model
{ 
    /// <summary>
    /// Request to look up, invite and connect many users on behalf of one requesting user.
    /// </summary>
    [DataContract]
    public class BatchLookupInviteAndConnectRequest : IEquatable<BatchLookupInviteAndConnectRequest>, IValidatableObject
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="BatchLookupInviteAndConnectRequest" /> class.
        /// </summary>
        /// <param name="RequestingUsername">RequestingUsername.</param>
        /// <param name="UsersToLookup">UsersToLookup.</param>
        public BatchLookupInviteAndConnectRequest(string RequestingUsername = null, List<string> UsersToLookup = null)
        {
            this.RequestingUsername = RequestingUsername;
            // The list is stored by reference, so later changes by the caller to that list show up
            // in this request.
            this.UsersToLookup = UsersToLookup;
        }

        /// <summary>
        /// Gets or Sets RequestingUsername
        /// </summary>
        [DataMember(Name="requestingUsername", EmitDefaultValue=false)]
        public string RequestingUsername { get; set; }

        /// <summary>
        /// Gets or Sets UsersToLookup
        /// </summary>
        [DataMember(Name="usersToLookup", EmitDefaultValue=false)]
        public List<string> UsersToLookup { get; set; }

        /// <summary>
        /// Returns the string presentation of the object
        /// </summary>
        /// <returns>String presentation of the object</returns>
        public override string ToString()
        {
            var sb = new StringBuilder();
            sb.Append("class BatchLookupInviteAndConnectRequest {\n");
            sb.Append("  RequestingUsername: ").Append(RequestingUsername).Append("\n");
            // Appending a List gives its type name, not its items, so the printout does not list
            // the usernames.
            sb.Append("  UsersToLookup: ").Append(UsersToLookup).Append("\n");
            sb.Append("}\n");
            return sb.ToString();
        }

        /// <summary>
        /// Returns the JSON string presentation of the object
        /// </summary>
        /// <returns>JSON string presentation of the object</returns>
        public string ToJson()
        {
            return JsonConvert.SerializeObject(this, Formatting.Indented);
        }

        /// <summary>
        /// Returns true if objects are equal
        /// </summary>
        /// <param name="obj">Object to be compared</param>
        /// <returns>Boolean</returns>
        public override bool Equals(object obj)
        {
            return this.Equals(obj as BatchLookupInviteAndConnectRequest);
        }

        /// <summary>
        /// Returns true if BatchLookupInviteAndConnectRequest instances are equal
        /// </summary>
        /// <param name="other">Instance of BatchLookupInviteAndConnectRequest to be compared</param>
        /// <returns>Boolean</returns>
        public bool Equals(BatchLookupInviteAndConnectRequest other)
        {
            if (other == null)
                return false;

            // Lists compare element by element in order, so the same names in a different order
            // are unequal.
            return 
                (this.RequestingUsername == other.RequestingUsername ||
                this.RequestingUsername != null &&
                this.RequestingUsername.Equals(other.RequestingUsername))
                &&  
                (this.UsersToLookup == other.UsersToLookup ||
                this.UsersToLookup != null && other.UsersToLookup != null &&
                this.UsersToLookup.SequenceEqual(other.UsersToLookup));
        }

        /// <summary>
        /// Gets the hash code
        /// </summary>
        /// <returns>Hash code</returns>
        public override int GetHashCode()
        {
            unchecked // Overflow is fine, just wrap
            {
                int hash = 41;
                    if (this.RequestingUsername != null)
                    hash = hash * 59 + this.RequestingUsername.GetHashCode();
                    if (this.UsersToLookup != null)
                    foreach (var item in this.UsersToLookup)
                        hash = hash * 59 + (item == null ? 0 : item.GetHashCode());
                return hash;
            }
        }

        /// <summary>
        /// To validate all properties of the instance
        /// </summary>
        /// <param name="validationContext">Validation context</param>
        /// <returns>Validation Result</returns>
        public IEnumerable<System.ComponentModel.DataAnnotations.ValidationResult> Validate(ValidationContext validationContext)
        {
            // No rules are declared; null or empty lists pass validation.
            yield break;
        }
    }
}

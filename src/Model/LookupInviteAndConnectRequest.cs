using System;
using System.Text;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using Newtonsoft.Json;
using System.Runtime.Serialization;

namespace SYSADEX.SDK.AMP.Model
{ 
    /// <summary>
    /// Request to look one user up on behalf of another, connecting the two where an invite was captured.
    /// </summary>
    [DataContract]
    public class LookupInviteAndConnectRequest : IEquatable<LookupInviteAndConnectRequest>, IValidatableObject
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="LookupInviteAndConnectRequest" /> class.
        /// </summary>
        /// <param name="RequestingUsername">RequestingUsername.</param>
        /// <param name="UserToLookup">UserToLookup.</param>
        public LookupInviteAndConnectRequest(string RequestingUsername = null, string UserToLookup = null)
        {
            this.RequestingUsername = RequestingUsername;
            this.UserToLookup = UserToLookup;
        }

        /// <summary>
        /// Gets or Sets RequestingUsername
        /// </summary>
        [DataMember(Name="requestingUsername", EmitDefaultValue=false)]
        public string RequestingUsername { get; set; }

        /// <summary>
        /// Gets or Sets UserToLookup
        /// </summary>
        [DataMember(Name="userToLookup", EmitDefaultValue=false)]
        public string UserToLookup { get; set; }

        /// <summary>
        /// Returns the string presentation of the object
        /// </summary>
        /// <returns>String presentation of the object</returns>
        public override string ToString()
        {
            var sb = new StringBuilder();
            sb.Append("class LookupInviteAndConnectRequest {\n");
            sb.Append("  RequestingUsername: ").Append(RequestingUsername).Append("\n");
            sb.Append("  UserToLookup: ").Append(UserToLookup).Append("\n");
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
            return this.Equals(obj as LookupInviteAndConnectRequest);
        }

        /// <summary>
        /// Returns true if LookupInviteAndConnectRequest instances are equal
        /// </summary>
        /// <param name="other">Instance of LookupInviteAndConnectRequest to be compared</param>
        /// <returns>Boolean</returns>
        public bool Equals(LookupInviteAndConnectRequest other)
        {
            if (other == null)
                return false;

            return 
                (this.RequestingUsername == other.RequestingUsername ||
                this.RequestingUsername != null &&
                this.RequestingUsername.Equals(other.RequestingUsername))
                &&
                (this.UserToLookup == other.UserToLookup ||
                this.UserToLookup != null &&
                this.UserToLookup.Equals(other.UserToLookup));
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
                    if (this.UserToLookup != null)
                    hash = hash * 59 + this.UserToLookup.GetHashCode();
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
            yield break;
        }
    }
}

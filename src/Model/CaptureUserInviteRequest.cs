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
    /// Request recording that one user invited another; both names are optional here and are left
    /// out of the body when null.
    /// </summary>
    [DataContract]
    public class CaptureUserInviteRequest : IEquatable<CaptureUserInviteRequest>, IValidatableObject
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="CaptureUserInviteRequest" /> class.
        /// </summary>
        /// <param name="InviterUsername">InviterUsername.</param>
        /// <param name="InviteeUsername">InviteeUsername.</param>
        public CaptureUserInviteRequest(string InviterUsername = null, string InviteeUsername = null)
        {
            this.InviterUsername = InviterUsername;
            this.InviteeUsername = InviteeUsername;
        }

        /// <summary>
        /// Gets or Sets InviterUsername
        /// </summary>
        [DataMember(Name="inviterUsername", EmitDefaultValue=false)]
        public string InviterUsername { get; set; }

        /// <summary>
        /// Gets or Sets InviteeUsername
        /// </summary>
        [DataMember(Name="inviteeUsername", EmitDefaultValue=false)]
        public string InviteeUsername { get; set; }

        /// <summary>
        /// Returns the string presentation of the object
        /// </summary>
        /// <returns>String presentation of the object</returns>
        public override string ToString()
        {
            var sb = new StringBuilder();
            sb.Append("class CaptureUserInviteRequest {\n");
            sb.Append("  InviterUsername: ").Append(InviterUsername).Append("\n");
            sb.Append("  InviteeUsername: ").Append(InviteeUsername).Append("\n");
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
            return this.Equals(obj as CaptureUserInviteRequest);
        }

        /// <summary>
        /// Returns true if CaptureUserInviteRequest instances are equal
        /// </summary>
        /// <param name="other">Instance of CaptureUserInviteRequest to be compared</param>
        /// <returns>Boolean</returns>
        public bool Equals(CaptureUserInviteRequest other)
        {
            if (other == null)
                return false;

            // Both names must match and comparison is ordinal and case-sensitive, so swapping
            // inviter and invitee gives an unequal request.
            return 
                (this.InviterUsername == other.InviterUsername ||
                this.InviterUsername != null &&
                this.InviterUsername.Equals(other.InviterUsername))
                &&
                (this.InviteeUsername == other.InviteeUsername ||
                this.InviteeUsername != null &&
                this.InviteeUsername.Equals(other.InviteeUsername));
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
                    // Each null field is skipped, so a request with only InviterUsername "a" and
                    // one with only InviteeUsername "a" hash alike but are unequal.
                    if (this.InviterUsername != null)
                    hash = hash * 59 + this.InviterUsername.GetHashCode();
                    if (this.InviteeUsername != null)
                    hash = hash * 59 + this.InviteeUsername.GetHashCode();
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
            // Validation always succeeds; nothing here rejects missing usernames.
            yield break;
        }
    }
}

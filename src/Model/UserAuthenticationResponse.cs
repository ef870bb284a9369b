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
    /// Whether the user name and password were accepted, with the user's principal id.
    /// </summary>
    [DataContract]
    public class UserAuthenticationResponse : IEquatable<UserAuthenticationResponse>, IValidatableObject
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="UserAuthenticationResponse" /> class.
        /// </summary>
        /// <param name="Authenticated">Authenticated.</param>
        /// <param name="PrincipalId">PrincipalId.</param>
        public UserAuthenticationResponse(bool? Authenticated = null, string PrincipalId = null)
        {
            this.Authenticated = Authenticated;
            this.PrincipalId = PrincipalId;
        }

        /// <summary>
        /// Gets or Sets Authenticated
        /// </summary>
        [DataMember(Name="authenticated", EmitDefaultValue=false)]
        public bool? Authenticated { get; set; }

        /// <summary>
        /// Gets or Sets PrincipalId
        /// </summary>
        [DataMember(Name="principalId", EmitDefaultValue=false)]
        public string PrincipalId { get; set; }

        /// <summary>
        /// Returns the string presentation of the object
        /// </summary>
        /// <returns>String presentation of the object</returns>
        public override string ToString()
        {
            var sb = new StringBuilder();
            sb.Append("class UserAuthenticationResponse {\n");
            sb.Append("  Authenticated: ").Append(Authenticated).Append("\n");
            sb.Append("  PrincipalId: ").Append(PrincipalId).Append("\n");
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
            return this.Equals(obj as UserAuthenticationResponse);
        }

        /// <summary>
        /// Returns true if UserAuthenticationResponse instances are equal
        /// </summary>
        /// <param name="other">Instance of UserAuthenticationResponse to be compared</param>
        /// <returns>Boolean</returns>
        public bool Equals(UserAuthenticationResponse other)
        {
            if (other == null)
                return false;

            return 
                (this.Authenticated == other.Authenticated ||
                this.Authenticated != null &&
                this.Authenticated.Equals(other.Authenticated))
                &&
                (this.PrincipalId == other.PrincipalId ||
                this.PrincipalId != null &&
                this.PrincipalId.Equals(other.PrincipalId));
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
                    if (this.Authenticated != null)
                    hash = hash * 59 + this.Authenticated.GetHashCode();
                    if (this.PrincipalId != null)
                    hash = hash * 59 + this.PrincipalId.GetHashCode();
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

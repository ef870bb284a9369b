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
    /// Look-up result for one user in a batch response.
    /// </summary>
    [DataContract]
    public class LookupUserDetailsResponse : IEquatable<LookupUserDetailsResponse>, IValidatableObject
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="LookupUserDetailsResponse" /> class.
        /// </summary>
        /// <param name="UserFound">UserFound.</param>
        /// <param name="Connected">Connected.</param>
        public LookupUserDetailsResponse(bool? UserFound = null, bool? Connected = null)
        {
            this.UserFound = UserFound;
            this.Connected = Connected;
        }

        /// <summary>
        /// Gets or Sets UserFound
        /// </summary>
        [DataMember(Name="userFound", EmitDefaultValue=false)]
        public bool? UserFound { get; set; }

        /// <summary>
        /// Gets or Sets Connected
        /// </summary>
        [DataMember(Name="connected", EmitDefaultValue=false)]
        public bool? Connected { get; set; }

        /// <summary>
        /// Returns the string presentation of the object
        /// </summary>
        /// <returns>String presentation of the object</returns>
        public override string ToString()
        {
            var sb = new StringBuilder();
            sb.Append("class LookupUserDetailsResponse {\n");
            sb.Append("  UserFound: ").Append(UserFound).Append("\n");
            sb.Append("  Connected: ").Append(Connected).Append("\n");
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
            return this.Equals(obj as LookupUserDetailsResponse);
        }

        /// <summary>
        /// Returns true if LookupUserDetailsResponse instances are equal
        /// </summary>
        /// <param name="other">Instance of LookupUserDetailsResponse to be compared</param>
        /// <returns>Boolean</returns>
        public bool Equals(LookupUserDetailsResponse other)
        {
            if (other == null)
                return false;

            return 
                (this.UserFound == other.UserFound ||
                this.UserFound != null &&
                this.UserFound.Equals(other.UserFound))
                &&
                (this.Connected == other.Connected ||
                this.Connected != null &&
                this.Connected.Equals(other.Connected));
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
                    if (this.UserFound != null)
                    hash = hash * 59 + this.UserFound.GetHashCode();
                    if (this.Connected != null)
                    hash = hash * 59 + this.Connected.GetHashCode();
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

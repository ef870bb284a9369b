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
    /// Whether the user has an account, and the EULA version the user accepted.
    /// </summary>
    [DataContract]
    public class EulaResponse : IEquatable<EulaResponse>, IValidatableObject
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="EulaResponse" /> class.
        /// </summary>
        /// <param name="HasAccount">HasAccount.</param>
        /// <param name="EulaVersionAccepted">EulaVersionAccepted.</param>
        public EulaResponse(bool? HasAccount = null, int? EulaVersionAccepted = null)
        {
            this.HasAccount = HasAccount;
            this.EulaVersionAccepted = EulaVersionAccepted;
        }

        /// <summary>
        /// Gets or Sets HasAccount
        /// </summary>
        [DataMember(Name="hasAccount", EmitDefaultValue=false)]
        public bool? HasAccount { get; set; }

        /// <summary>
        /// Gets or Sets EulaVersionAccepted
        /// </summary>
        [DataMember(Name="eulaVersionAccepted", EmitDefaultValue=false)]
        public int? EulaVersionAccepted { get; set; }

        /// <summary>
        /// Returns the string presentation of the object
        /// </summary>
        /// <returns>String presentation of the object</returns>
        public override string ToString()
        {
            var sb = new StringBuilder();
            sb.Append("class EulaResponse {\n");
            sb.Append("  HasAccount: ").Append(HasAccount).Append("\n");
            sb.Append("  EulaVersionAccepted: ").Append(EulaVersionAccepted).Append("\n");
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
            return this.Equals(obj as EulaResponse);
        }

        /// <summary>
        /// Returns true if EulaResponse instances are equal
        /// </summary>
        /// <param name="other">Instance of EulaResponse to be compared</param>
        /// <returns>Boolean</returns>
        public bool Equals(EulaResponse other)
        {
            if (other == null)
                return false;

            return 
                (this.HasAccount == other.HasAccount ||
                this.HasAccount != null &&
                this.HasAccount.Equals(other.HasAccount))
                &&
                (this.EulaVersionAccepted == other.EulaVersionAccepted ||
                this.EulaVersionAccepted != null &&
                this.EulaVersionAccepted.Equals(other.EulaVersionAccepted));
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
                    if (this.HasAccount != null)
                    hash = hash * 59 + this.HasAccount.GetHashCode();
                    if (this.EulaVersionAccepted != null)
                    hash = hash * 59 + this.EulaVersionAccepted.GetHashCode();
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

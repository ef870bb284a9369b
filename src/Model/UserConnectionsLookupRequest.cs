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
    /// Request counting connected users by user name, TID or tax program type; null fields are left out.
    /// </summary>
    [DataContract]
    public class UserConnectionsLookupRequest : IEquatable<UserConnectionsLookupRequest>, IValidatableObject
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="UserConnectionsLookupRequest" /> class.
        /// </summary>
        /// <param name="Username">Username.</param>
        /// <param name="Tid">Tid.</param>
        /// <param name="TaxProgramType">TaxProgramType.</param>
        public UserConnectionsLookupRequest(string Username = null, string Tid = null, string TaxProgramType = null)
        {
            this.Username = Username;
            this.Tid = Tid;
            this.TaxProgramType = TaxProgramType;
        }

        /// <summary>
        /// Gets or Sets Username
        /// </summary>
        [DataMember(Name="username", EmitDefaultValue=false)]
        public string Username { get; set; }

        /// <summary>
        /// Gets or Sets Tid
        /// </summary>
        [DataMember(Name="tid", EmitDefaultValue=false)]
        public string Tid { get; set; }

        /// <summary>
        /// Gets or Sets TaxProgramType
        /// </summary>
        [DataMember(Name="taxProgramType", EmitDefaultValue=false)]
        public string TaxProgramType { get; set; }

        /// <summary>
        /// Returns the string presentation of the object
        /// </summary>
        /// <returns>String presentation of the object</returns>
        public override string ToString()
        {
            var sb = new StringBuilder();
            sb.Append("class UserConnectionsLookupRequest {\n");
            sb.Append("  Username: ").Append(Username).Append("\n");
            sb.Append("  Tid: ").Append(Tid).Append("\n");
            sb.Append("  TaxProgramType: ").Append(TaxProgramType).Append("\n");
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
            return this.Equals(obj as UserConnectionsLookupRequest);
        }

        /// <summary>
        /// Returns true if UserConnectionsLookupRequest instances are equal
        /// </summary>
        /// <param name="other">Instance of UserConnectionsLookupRequest to be compared</param>
        /// <returns>Boolean</returns>
        public bool Equals(UserConnectionsLookupRequest other)
        {
            if (other == null)
                return false;

            return 
                (this.Username == other.Username ||
                this.Username != null &&
                this.Username.Equals(other.Username))
                &&
                (this.Tid == other.Tid ||
                this.Tid != null &&
                this.Tid.Equals(other.Tid))
                &&
                (this.TaxProgramType == other.TaxProgramType ||
                this.TaxProgramType != null &&
                this.TaxProgramType.Equals(other.TaxProgramType));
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
                    if (this.Username != null)
                    hash = hash * 59 + this.Username.GetHashCode();
                    if (this.Tid != null)
                    hash = hash * 59 + this.Tid.GetHashCode();
                    if (this.TaxProgramType != null)
                    hash = hash * 59 + this.TaxProgramType.GetHashCode();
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

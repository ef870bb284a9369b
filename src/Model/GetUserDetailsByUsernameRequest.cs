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
    /// Request for the details of the users with the user names given.
    /// </summary>
    [DataContract]
    public class GetUserDetailsByUsernameRequest : IEquatable<GetUserDetailsByUsernameRequest>, IValidatableObject
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="GetUserDetailsByUsernameRequest" /> class.
        /// </summary>
        /// <param name="Username">Username.</param>
        public GetUserDetailsByUsernameRequest(List<string> Username = null)
        {
            this.Username = Username;
        }

        /// <summary>
        /// Gets or Sets Username
        /// </summary>
        [DataMember(Name="username", EmitDefaultValue=false)]
        public List<string> Username { get; set; }

        /// <summary>
        /// Returns the string presentation of the object
        /// </summary>
        /// <returns>String presentation of the object</returns>
        public override string ToString()
        {
            var sb = new StringBuilder();
            sb.Append("class GetUserDetailsByUsernameRequest {\n");
            sb.Append("  Username: ").Append(Username).Append("\n");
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
            return this.Equals(obj as GetUserDetailsByUsernameRequest);
        }

        /// <summary>
        /// Returns true if GetUserDetailsByUsernameRequest instances are equal
        /// </summary>
        /// <param name="other">Instance of GetUserDetailsByUsernameRequest to be compared</param>
        /// <returns>Boolean</returns>
        public bool Equals(GetUserDetailsByUsernameRequest other)
        {
            if (other == null)
                return false;

            return 
                this.Username == other.Username ||
                this.Username != null && other.Username != null &&
                this.Username.SequenceEqual(other.Username);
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
                    foreach (var item in this.Username)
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
            yield break;
        }
    }
}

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
    /// How many connected users match a connections look-up.
    /// </summary>
    [DataContract]
    public class UserConnectionsLookupResponse : IEquatable<UserConnectionsLookupResponse>, IValidatableObject
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="UserConnectionsLookupResponse" /> class.
        /// </summary>
        /// <param name="NumberOfUsers">NumberOfUsers.</param>
        public UserConnectionsLookupResponse(int? NumberOfUsers = null)
        {
            this.NumberOfUsers = NumberOfUsers;
        }

        /// <summary>
        /// Gets or Sets NumberOfUsers
        /// </summary>
        [DataMember(Name="numberOfUsers", EmitDefaultValue=false)]
        public int? NumberOfUsers { get; set; }

        /// <summary>
        /// Returns the string presentation of the object
        /// </summary>
        /// <returns>String presentation of the object</returns>
        public override string ToString()
        {
            var sb = new StringBuilder();
            sb.Append("class UserConnectionsLookupResponse {\n");
            sb.Append("  NumberOfUsers: ").Append(NumberOfUsers).Append("\n");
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
            return this.Equals(obj as UserConnectionsLookupResponse);
        }

        /// <summary>
        /// Returns true if UserConnectionsLookupResponse instances are equal
        /// </summary>
        /// <param name="other">Instance of UserConnectionsLookupResponse to be compared</param>
        /// <returns>Boolean</returns>
        public bool Equals(UserConnectionsLookupResponse other)
        {
            if (other == null)
                return false;

            return 
                this.NumberOfUsers == other.NumberOfUsers ||
                this.NumberOfUsers != null &&
                this.NumberOfUsers.Equals(other.NumberOfUsers);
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
                    if (this.NumberOfUsers != null)
                    hash = hash * 59 + this.NumberOfUsers.GetHashCode();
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

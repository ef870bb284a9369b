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
    /// Batch response mapping each looked-up key to its lookup details.
    /// </summary>
    [DataContract]
    public class BatchUserLookupDetailsResponse : IEquatable<BatchUserLookupDetailsResponse>, IValidatableObject
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="BatchUserLookupDetailsResponse" /> class.
        /// </summary>
        /// <param name="UserDetailsResponseMap">UserDetailsResponseMap.</param>
        public BatchUserLookupDetailsResponse(Dictionary<string, LookupUserDetailsResponse> UserDetailsResponseMap = null)
        {
            this.UserDetailsResponseMap = UserDetailsResponseMap;
        }

        /// <summary>
        /// Gets or Sets UserDetailsResponseMap
        /// </summary>
        [DataMember(Name="userDetailsResponseMap", EmitDefaultValue=false)]
        public Dictionary<string, LookupUserDetailsResponse> UserDetailsResponseMap { get; set; }

        /// <summary>
        /// Returns the string presentation of the object
        /// </summary>
        /// <returns>String presentation of the object</returns>
        public override string ToString()
        {
            var sb = new StringBuilder();
            sb.Append("class BatchUserLookupDetailsResponse {\n");
            // Appending the dictionary prints its type name, not its entries.
            sb.Append("  UserDetailsResponseMap: ").Append(UserDetailsResponseMap).Append("\n");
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
            return this.Equals(obj as BatchUserLookupDetailsResponse);
        }

        /// <summary>
        /// Returns true if BatchUserLookupDetailsResponse instances are equal
        /// </summary>
        /// <param name="other">Instance of BatchUserLookupDetailsResponse to be compared</param>
        /// <returns>Boolean</returns>
        public bool Equals(BatchUserLookupDetailsResponse other)
        {
            if (other == null)
                return false;

            // Pairs are compared in enumeration order, so equality depends on the order entries
            // enumerate in as well as on their contents.
            return 
                this.UserDetailsResponseMap == other.UserDetailsResponseMap ||
                this.UserDetailsResponseMap != null && other.UserDetailsResponseMap != null &&
                this.UserDetailsResponseMap.SequenceEqual(other.UserDetailsResponseMap);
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
                    if (this.UserDetailsResponseMap != null)
                    foreach (var pair in this.UserDetailsResponseMap)
                        hash = hash * 59 + pair.Key.GetHashCode() * 31 + (pair.Value == null ? 0 : pair.Value.GetHashCode());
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

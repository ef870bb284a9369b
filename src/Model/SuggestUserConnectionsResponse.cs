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
    /// Outcome of a connection suggestion request for the current user.
    /// </summary>
    [DataContract]
    public class SuggestUserConnectionsResponse : IEquatable<SuggestUserConnectionsResponse>, IValidatableObject
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="SuggestUserConnectionsResponse" /> class.
        /// </summary>
        /// <param name="RequestReceived">RequestReceived.</param>
        /// <param name="BankRecordFound">BankRecordFound.</param>
        /// <param name="BankRecordsProcessed">BankRecordsProcessed.</param>
        /// <param name="BankFilingAccess">BankFilingAccess.</param>
        /// <param name="TaxCount">TaxCount.</param>
        public SuggestUserConnectionsResponse(bool? RequestReceived = null, bool? BankRecordFound = null, int? BankRecordsProcessed = null, bool? BankFilingAccess = null, int? TaxCount = null)
        {
            this.RequestReceived = RequestReceived;
            this.BankRecordFound = BankRecordFound;
            this.BankRecordsProcessed = BankRecordsProcessed;
            this.BankFilingAccess = BankFilingAccess;
            this.TaxCount = TaxCount;
        }

        /// <summary>
        /// Gets or Sets RequestReceived
        /// </summary>
        [DataMember(Name="requestReceived", EmitDefaultValue=false)]
        public bool? RequestReceived { get; set; }

        /// <summary>
        /// Gets or Sets BankRecordFound
        /// </summary>
        [DataMember(Name="bankRecordFound", EmitDefaultValue=false)]
        public bool? BankRecordFound { get; set; }

        /// <summary>
        /// Gets or Sets BankRecordsProcessed
        /// </summary>
        [DataMember(Name="bankRecordsProcessed", EmitDefaultValue=false)]
        public int? BankRecordsProcessed { get; set; }

        /// <summary>
        /// Gets or Sets BankFilingAccess
        /// </summary>
        [DataMember(Name="bankFilingAccess", EmitDefaultValue=false)]
        public bool? BankFilingAccess { get; set; }

        /// <summary>
        /// Gets or Sets TaxCount
        /// </summary>
        [DataMember(Name="taxCount", EmitDefaultValue=false)]
        public int? TaxCount { get; set; }

        /// <summary>
        /// Returns the string presentation of the object
        /// </summary>
        /// <returns>String presentation of the object</returns>
        public override string ToString()
        {
            var sb = new StringBuilder();
            sb.Append("class SuggestUserConnectionsResponse {\n");
            sb.Append("  RequestReceived: ").Append(RequestReceived).Append("\n");
            sb.Append("  BankRecordFound: ").Append(BankRecordFound).Append("\n");
            sb.Append("  BankRecordsProcessed: ").Append(BankRecordsProcessed).Append("\n");
            sb.Append("  BankFilingAccess: ").Append(BankFilingAccess).Append("\n");
            sb.Append("  TaxCount: ").Append(TaxCount).Append("\n");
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
            return this.Equals(obj as SuggestUserConnectionsResponse);
        }

        /// <summary>
        /// Returns true if SuggestUserConnectionsResponse instances are equal
        /// </summary>
        /// <param name="other">Instance of SuggestUserConnectionsResponse to be compared</param>
        /// <returns>Boolean</returns>
        public bool Equals(SuggestUserConnectionsResponse other)
        {
            if (other == null)
                return false;

            return 
                (this.RequestReceived == other.RequestReceived ||
                this.RequestReceived != null &&
                this.RequestReceived.Equals(other.RequestReceived))
                &&
                (this.BankRecordFound == other.BankRecordFound ||
                this.BankRecordFound != null &&
                this.BankRecordFound.Equals(other.BankRecordFound))
                &&
                (this.BankRecordsProcessed == other.BankRecordsProcessed ||
                this.BankRecordsProcessed != null &&
                this.BankRecordsProcessed.Equals(other.BankRecordsProcessed))
                &&
                (this.BankFilingAccess == other.BankFilingAccess ||
                this.BankFilingAccess != null &&
                this.BankFilingAccess.Equals(other.BankFilingAccess))
                &&
                (this.TaxCount == other.TaxCount ||
                this.TaxCount != null &&
                this.TaxCount.Equals(other.TaxCount));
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
                    if (this.RequestReceived != null)
                    hash = hash * 59 + this.RequestReceived.GetHashCode();
                    if (this.BankRecordFound != null)
                    hash = hash * 59 + this.BankRecordFound.GetHashCode();
                    if (this.BankRecordsProcessed != null)
                    hash = hash * 59 + this.BankRecordsProcessed.GetHashCode();
                    if (this.BankFilingAccess != null)
                    hash = hash * 59 + this.BankFilingAccess.GetHashCode();
                    if (this.TaxCount != null)
                    hash = hash * 59 + this.TaxCount.GetHashCode();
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

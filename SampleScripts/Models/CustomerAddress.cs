/*
 * Holds one customer address as four plain string properties. The MetadataType attribute directs
 * DataAnnotations to read validation and display attributes for these properties from
 * CustomerAddress_Validation, matched by property name.
 */
using System.ComponentModel.DataAnnotations;
using System.Web.Mvc;
namespace SampleScripts.Models
{
     [MetadataType(typeof(CustomerAddress_Validation))]
    public class CustomerAddress
    {
         private string city;
         public string City
		{		
			get
			{
				return this.city;
			}
			set
			{
				this.city = value ;
			}
		}

		private string countrycode;
        public string CountryCode
		{		
			get
			{
				return this.countrycode;
			}
			set
			{
				this.countrycode = value ;
			}
		}


        private string name;
        public string Name
		{		
			get
			{
				return this.name;
			}
			set
			{
				 this.name = value ;
			}
		}

        private string statecode;
        /// <summary>
        /// Holds a state code, compared by value against the State list's StateCode entries.
        /// </summary>
        public string StateProvinceCode
		{		
			get
			{
				return this.statecode;
			}
			set
			{
				this.statecode = value ;
			}
		}
        


       

    }
}

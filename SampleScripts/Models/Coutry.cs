/*
 * Holds one country's name and code; the controller turns each into a drop-down option with the
 * code as value.
 */
using System.ComponentModel.DataAnnotations;
namespace SampleScripts.Models
{
    public class Coutry
    {
        private string countryname;
		public string CountryName
		{		
			get
			{
				return this.countryname;
			}
			set
			{
				this.countryname = value ;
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
    }
}

/*
 * Holds one state's name and code; the controller uses the code as the option value and the name
 * as its text.
 */
using System.ComponentModel.DataAnnotations;
namespace SampleScripts.Models
{
    public class State
    {
        private string statename;
        public string StateName
		{		
			get
			{
				return this.statename;
			}
			set
			{
				this.statename = value ;
			}
		}

        private string statecode;

        public string StateCode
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

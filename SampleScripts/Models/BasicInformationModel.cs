/*
 * Holds the view model for the form. It carries the country and state option lists, a billing and
 * shipping address pair, and a flag about the billing address. Every property is a plain get/set
 * over a private field with no checks, so anything left unset stays null, or false for the flag.
 */
using System.Web.Mvc;
namespace SampleScripts.Models
{
    public class BasicInformationModel
    {
        private CustomerAddresses _address;
        /// <summary>
        /// Stays null until assigned; the home controller sets it before rendering.
        /// </summary>
        public CustomerAddresses Address
        {
            get
            {
                return this._address;
            }
            set
            {
                this._address = value;
            }
        }
      

        private SelectList country;
        
        /// <summary>
        /// Holds the country options, with country codes as values, including the "0" placeholder.
        /// </summary>
        public SelectList Country
        {
            get
            {
                return this.country;
            }
            set
            {
                this.country = value;
            }
        }

        private SelectList state;

        public SelectList State
        {
            get
            {
                return this.state;
            }
            set
            {
                this.state = value;
            }
        }

      
        private bool billingaddresssimilartoprimary;

        /// <summary>
        /// Defaults to false, which is also what the home controller assigns.
        /// </summary>
        public bool BillingAddressSimilarToPrimary
        {
            get
            {
                return this.billingaddresssimilartoprimary;
            }
            set
            {
                this.billingaddresssimilartoprimary = value;
            }
        }

      


    }
    /// <summary>
    /// Pairs two addresses; nothing here stops both properties from pointing at the same object.
    /// </summary>
    public class CustomerAddresses
    {
        private CustomerAddress billingaddress;

        public CustomerAddress BillingAddress
        {
            get
            {
                return this.billingaddress;
            }
            set
            {
                this.billingaddress = value;
            }
        }

        private CustomerAddress shippingaddress;

        public CustomerAddress ShippingAddress
        {
            get
            {
              return this.shippingaddress;
            }
            set
            {
                  this.shippingaddress = value;
            }
        }
    }
}

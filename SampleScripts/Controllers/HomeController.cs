/*
 * Builds the model for the home page form and hands it to the view. Two fixed lists, one of
 * countries and one of states, each become drop-down options headed by a "--Select--" entry. These
 * are wrapped in a BasicInformationModel with a default billing address. About returns its view
 * with no model.
 */
using System;
using System.Web.Mvc;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using SampleScripts.Models;
namespace SampleScripts.Controllers
{
    public class HomeController : Controller
    {
        public ActionResult Index()
        {
            ViewBag.Message = "Welcome to ASP.NET MVC!";


            IList<Coutry> countries = new List<Coutry>
            {
                new Coutry {CountryName = "Afganisthan", CountryCode="AF" },
                new Coutry { CountryName="Australia", CountryCode="AU" },
                new Coutry { CountryName="Brazil", CountryCode = "BR" },
                new Coutry { CountryName="Ireland", CountryCode = "IE" },
                new Coutry { CountryName="India", CountryCode = "IN"},
                 new Coutry { CountryName="United Kingdom", CountryCode = "UK"},
                  new Coutry { CountryName="United States", CountryCode = "US"}
                
               
            };

            IList<State> states = new List<State>
            {
               new State { StateName = "Alaska", StateCode="AK" },
               new State { StateName="Arizona", StateCode="AZ" },
               new State { StateName="Colarado", StateCode="CO" },
               new State { StateName="California", StateCode="CA" },
               new State { StateName="Texas", StateCode="TX"},
               new State { StateName="Minnesota", StateCode="MN"}
            };

            // Each option uses the code as the posted value and the name as the shown text; "0"
            // marks the placeholder, so a form posting "0" means no choice was made.
            var countrylist = new List<SelectListItem>();
            countrylist.Add(
                   new SelectListItem { Value = "0", Text = "--Select--", Selected = true }
               );
            foreach (var country in countries)
            {
               
                countrylist.Add(
                    

                        new SelectListItem { Value = country.CountryCode, Text = country.CountryName }

                    );
               
              
            }

            // The last argument names the value to preselect: "US", which matches the United
            // States entry.
            SelectList countrySelectList = new SelectList(countrylist, "Value", "Text", "US");
            var statelist = new List<SelectListItem>();
           

            statelist.Add(
                   new SelectListItem { Value = "0", Text = "--Select--", Selected = true }
               );
            foreach (var state in states)
            {

                statelist.Add(


                        new SelectListItem { Value = state.StateCode, Text = state.StateName }

                    );


            }

            // Preselects "CO", the Colorado entry, in the same way the country list preselects
            // "US".
            SelectList stateSelectList = new SelectList(statelist, "Value", "Text", "CO");

            
            
            BasicInformationModel model = new BasicInformationModel();
            model.Country = countrySelectList;
            model.State = stateSelectList;
            // Its codes "US" and "CO" match the values preselected in the two lists, so the
            // address and the drop-downs start out in agreement.
            CustomerAddress billingAddress = new CustomerAddress { City = "", CountryCode = "US", StateProvinceCode = "CO", Name = "" };
            // Both properties hold the same instance, so a change made through ShippingAddress
            // also shows through BillingAddress until one of them is replaced.
            CustomerAddresses addresses = new CustomerAddresses { BillingAddress = billingAddress, ShippingAddress = billingAddress };
            model.Address = addresses;
            model.BillingAddressSimilarToPrimary = false;
            
            return View(model);
        }

        public ActionResult About()
        {
            return View();
        }
    }

   
}

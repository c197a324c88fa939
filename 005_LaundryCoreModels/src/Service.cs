/*
 * Describes a selectable service and supplies fixed service lists that are built in code. Without
 * JsonObject OptIn, Newtonsoft's default rules apply to its public properties.
 */
using MvvmCross.ViewModels;
using Newtonsoft.Json;
using System.Collections.Generic;

namespace Laundry.Core.Models
{
    public class Service : MvxModel
    {
        private int _idService;
        public int IdService
        {
            get { return _idService; }
            set { SetProperty(ref _idService, value); }
        }

        private string _name;
        public string Name
        {
            get { return _name; }
            set { SetProperty(ref _name, value); }
        }

        private bool _selected;
        public bool Selected
        {
            get { return _selected; }
            set { SetProperty(ref _selected, value); }
        }

        /// <summary>
        /// A non-package call gives three entries with ids 1, 2 and 3, and a package call gives one
        /// entry with id 4. In each entry Name stays null and Selected stays false.
        /// </summary>
        public static List<Service> List(bool isPackage)
        {
            if (!isPackage)
                return new List<Service> {
                    new Service { IdService = 1 },
                    new Service { IdService = 2 },
                    new Service { IdService = 3 } };

            return new List<Service> { new Service { IdService = 4 } };
        }
    }
}

/*
 * Supplies month choices, each with a selection flag, both raising change notifications via
 * SetProperty.
 */
using System.Collections.Generic;

namespace Laundry.Core.Models
{
    public class Months: MvxModel
    {
        private int month;
        public int Month { get => month; set => SetProperty(ref month, value); }
        
        private bool selected;
        public bool Selected { get => selected; set => SetProperty(ref selected, value); }

        public static List<Months> List()
        {
            // Each call builds two new entries: 3 is preselected and 1 is not, so a Selected
            // change does not carry into later calls.
            return new List<Months>()
            {
                new Months(){ Month = 3, Selected = true},
                new Months(){ Month = 1}
            };
        }
    }
}

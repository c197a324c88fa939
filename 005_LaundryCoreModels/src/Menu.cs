/*
 * Builds the menu entry list from a flag read from secure storage; each entry carries only an Id,
 * and Id and Name raise change notifications through SetProperty.
 */
using System;
using System.Collections.Generic;
using Xamarin.Essentials;

namespace Laundry.Core.Models
{
    public class Menu: MvxModel
    {
        private int id;
        public int Id { get => id; set => SetProperty(ref id, value); }

        private string name;
        public string Name { get => name; set => SetProperty(ref name, value); }

        public static List<Menu> List()
        {
            // Waits on the stored value. A missing (null) value converts to false, giving ids 2,
            // 7, 4, 5, 6 in that order; a true value gives only 5 and 6.
            if (!Convert.ToBoolean(SecureStorage.GetAsync(Language.ShowAddCard).Result))
                return new List<Menu>()
                {
                    new Menu(){ Id = 2},
                    new Menu(){ Id = 7},
                    new Menu(){ Id = 4},
                    new Menu(){ Id = 5},
                    new Menu(){ Id = 6}
                };
            else
                return new List<Menu>()
                {
                    new Menu(){ Id = 5},
                    new Menu(){ Id = 6}
                };
        }
    }
}

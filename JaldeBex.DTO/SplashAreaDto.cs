/*
 * Defines a selectable area record and a static source of those areas.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.Spatial;

namespace JaldeBex.DTO
{
    public class SplashAreaDto
    {
        public int Id { get; set; }
        public string Name { get; set; }
        public bool IsSelected { get; set; }
    }


    // MOCK class
    public class SplashAreaManager
    {
        /// <summary>
        /// Builds a new list on every call with two fixed areas, Id 1 MyPage and Id 2 MyProfile,
        /// both unselected.
        /// </summary>
        public static List<SplashAreaDto> GetAreas()
        {
            return new List<SplashAreaDto>
      {
        new SplashAreaDto { Id = 1, Name = "MyPage", IsSelected = false },
        new SplashAreaDto { Id = 2, Name = "MyProfile", IsSelected = false }
      };
        }
    }
}

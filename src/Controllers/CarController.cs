/*
 * Serves a fixed list of three cars over Web API: one action returns the whole array, the other
 * finds a car by id. The array is an instance field that neither action changes.
 */
using CarInventory21.Models;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Web.Http;

namespace CarInventory21.Controllers
{
    public class CarController : ApiController
    {
        /// <summary>
        /// Dates parse with the invariant culture, so "07/21/2014" is read month first on any
        /// server.
        /// </summary>
        Car[] cars = new[] { 
            new Car { Id = 1, Year = 2012, Make = "Cheverolet", Model = "Corvette", Color = "Red",  DateServiced = Convert.ToDateTime("07/21/2014", CultureInfo.InvariantCulture), TimeServiced =Convert.ToDateTime("08:32:00", CultureInfo.InvariantCulture) },
            new Car { Id = 2, Year = 2011, Make = "Ford", Model = "Mustang GT", Color = "Silver" , DateServiced = Convert.ToDateTime("08/16/2014", CultureInfo.InvariantCulture), TimeServiced = Convert.ToDateTime("08:33:00", CultureInfo.InvariantCulture) },
            new Car { Id = 3, Year = 2008, Make = "Mercedes-Benz", Model = "C300", Color = "Black", DateServiced = Convert.ToDateTime("06/30/2014", CultureInfo.InvariantCulture), TimeServiced = Convert.ToDateTime("08:34:00", CultureInfo.InvariantCulture)},};

        // GET api/<controller>
        public IEnumerable<Car> GetAllCars()
        {
            return cars;
        }

        // GET api/<controller>/5
        public IHttpActionResult GetCar(int id)
        {
            var c = cars.FirstOrDefault((p) => p.Id == id);
            // An unknown id such as 4 leaves c null and yields 404 Not Found; ids 1 to 3 return
            // the car.
            if (c == null)
            {
                return NotFound();
            }
            return Ok(c);
        }
    }
}

/*
 * Plain data shape for one inventory car, filled by the API and deserialized by tests.
 */
using System;

namespace CarInventory21.Models
{
    public class Car
    {
        public int Id { get; set; }
        public int Year { get; set; }
        public string Make { get; set; }
        public string Model { get; set; }
        public string Color { get; set; }
        public DateTime DateServiced { get; set; }
        /// <summary>
        /// Typed as a full DateTime like DateServiced, so both carry date and time parts.
        /// </summary>
        public DateTime TimeServiced { get; set; }
    }
}

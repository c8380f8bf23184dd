/*
 * Exercises the car API in memory: each test gets a new HttpServer set up by
 * WebApiConfig.Register, so requests reach the controllers without a network, and BSON bodies are
 * read back into Car objects.
 */
using CarInventory21.Models;
using System.Globalization;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Net.Http.Formatting;
using System.Threading.Tasks;
using System.Web.Http;
using Xunit;

namespace CarInventory21.Tests
{
    public class CarControllerTests
    {
        HttpClient client;
        /// <summary>
        /// Given to ReadAsAsync so response bodies are decoded with the BSON formatter.
        /// </summary>
        MediaTypeFormatter[] bson = { new BsonMediaTypeFormatter() };

        public CarControllerTests()
        {
            var config = new HttpConfiguration();
            WebApiConfig.Register(config);
            client = new HttpClient(new HttpServer(config));
        }

        Task<HttpResponseMessage> Get(string path)
        {
            return client.GetAsync("http://localhost/" + path);
        }

        [Fact]
        public async Task GetAllCarsAnswersEveryCarAsBson()
        {
            CultureInfo.CurrentCulture = new CultureInfo("en-GB");
            var response = await Get("api/car");
            Assert.Equal("application/bson", response.Content.Headers.ContentType.MediaType);
            var cars = await response.Content.ReadAsAsync<Car[]>(bson);
            // Compares the whole sequence, so the ids must come back as exactly 1, 2, 3 in that
            // order.
            Assert.Equal(new[] { 1, 2, 3 }, cars.Select(c => c.Id));
        }

        [Fact]
        public async Task GetCarAnswersThatCarOrNotFound()
        {
            var car = await (await Get("api/car/3")).Content.ReadAsAsync<Car>(bson);
            Assert.Equal("Mercedes-Benz", car.Make);
            // No car with id 9 is expected, so the status must be 404.
            Assert.Equal(HttpStatusCode.NotFound, (await Get("api/car/9")).StatusCode);
        }
    }
}

using System;

namespace evvozo.works
{

    /// <summary>
    /// Fields are protected so subclasses can read them directly.
    /// </summary>
    public class HouseOfFun
    {

        // attributes : 

        // city :
        protected String city;

        // rooms :
        protected int rooms;

        // build year :
        protected int buildYear;

        // constructor :
        public HouseOfFun(String city, int rooms, int buildYear)
        {
            this.city = city;
            this.rooms = rooms;
            this.buildYear = buildYear;
        }

        // a method that returns the age of the house :
        public int calcHouseAge() => DateTime.Now.Year - this.buildYear;

        // main method :
        private static void Main(String[] args)
        {
            HouseOfFun houseOfFun = new HouseOfFun("Tel Aviv", 2, 1963);

            // print the age of the house :
            Console.WriteLine("The house is " + houseOfFun.calcHouseAge() + " years old");
        }
    }

}

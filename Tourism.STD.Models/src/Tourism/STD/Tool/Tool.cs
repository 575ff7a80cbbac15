/*
 * Great-circle distance between two points given in degrees, latitude before longitude for each
 * point, using the haversine formula on a sphere.
 */
using System;

namespace Tourism.STD.Tool
{
    public class Tool
    {
        /// <summary>
        /// 取两个地理位置之间的距离
        /// </summary>
        /// <param name="lat"></param>
        /// <param name="lng"></param>
        /// <param name="latterLat"></param>
        /// <param name="latterLng"></param>
        /// <returns></returns>
        public static double Distance(double lat, double lng, double latterLat, double latterLng)
        {
            double radLat1 = Rad(lat);
            double radLng1 = Rad(lng);
            double radLat2 = Rad(latterLat);
            double radLng2 = Rad(latterLng);
            double a = radLat1 - radLat2;
            double b = radLng1 - radLng2;
            // Haversine with a and b as latitude and longitude differences in radians; e.g.
            // latitude 0 to 1 degree at equal longitude gives about 111,319 m.
            double result = 2 * Math.Asin(Math.Sqrt(Math.Pow(Math.Sin(a / 2), 2) + Math.Cos(radLat1) * Math.Cos(radLat2) * Math.Pow(Math.Sin(b / 2), 2))) * EARTH_radIUS;
            return result;
        }
        /// <summary>
        /// Equatorial radius in meters, so the distance comes out in meters.
        /// </summary>
        private const double EARTH_radIUS = 6378137.0;    //地球半径
        private static double Rad(double d)
        {
            // Degrees to radians, e.g. 180 gives PI.
            return d * Math.PI / 180.0;
        }
    }
}

/*
 * Computes the great-circle distance in metres between two latitude/longitude points given in
 * degrees. It uses the haversine formula on a sphere with the WGS-84 equatorial radius.
 */
using System;

namespace tourism_android.Tool
{
    public class DistanceEx
    {
        private const double EARTH_radIUS = 6378137;

        public static double Distance(double lat, double lng, double latterLat,double latterLng)
        {
            double radLat1 = Rad(lat);
            double radLng1 = Rad(lng);
            double radLat2 = Rad(latterLat);
            double radLng2 = Rad(latterLng);
            var a = radLat1 - radLat2;
            var b = radLng1 - radLng2;

            // For example, (0,0) to (0,1) gives b ≈ 0.017453 rad, and 2·asin(sin(b/2))·6378137 ≈
            // 111319 m.
            return 2 * Math.Asin(Math.Sqrt(Math.Pow(Math.Sin(a / 2), 2) + Math.Cos(radLat1) * Math.Cos(radLat2) * Math.Pow(Math.Sin(b / 2), 2))) * EARTH_radIUS;
        }
        private static double Rad(double d)
        {
            return d * Math.PI / 180.0;
        }
    }
}

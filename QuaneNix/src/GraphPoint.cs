/*
 * Two plain data holders each pair a description string with either one float value or two. Their
 * parameterless constructors set the values to zero and leave the description null.
 */
namespace QuaneNix
{
    public class GraphPoint
    {
        public float Point;
        public string Descx;

        public GraphPoint()
        {
            Point = 0f;
        }

        public GraphPoint(float point, string desc)
        {
            Point = point;
            Descx = desc;
        }
    }

    public class Graph2Point
    {
        public float Point1;
        public float Point2;
        public string Descx;

        public Graph2Point()
        {
            Point1 = 0f;
            Point2 = 0f;
        }

        public Graph2Point(float point1, float point2, string desc)
        {
            Point1 = point1;
            Point2 = point2;
            Descx = desc;
        }
    }
}

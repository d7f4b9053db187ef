/*
 * Holds the values of one listing image as public auto-properties with no checks: a string
 * external id, an int height in pixels, a long id and a string url, so unset strings stay null and
 * unset numbers stay 0. Alongside these, parameterless public static methods each hand back one
 * fixed string, independent of any instance or property value.
 */
namespace Obsalin
{
    /// <summary>
    /// Image object
    /// </summary>
    public class ZooplaCoUkUserImages
    {
        /// <summary>
        /// image external id
        /// </summary>
        public string external_id { get; set; }
        /// <summary>
        /// image height in pixel
        /// </summary>
        public int height { get; set; }
        /// <summary>
        /// Street id of the image
        /// </summary>
        public long id { get; set; }
        /// <summary>
        /// image url 
        /// </summary>
        public string url { get; set; }
        /// <summary>
        /// Returns the same 32-character literal on every call; it takes no input and reads no
        /// instance state, so it can be called through the class name without creating an object.
        /// </summary>
        public static string ed818578f1fea26c972ba56b4562cc42()

        {
            return "q02c76ab7qa7dba8c2d99qq79fa6bceq";
        }
        /// <summary>
        /// Like the method above, the result is a constant and never null, so callers can compare
        /// it by value without a null check.
        /// </summary>
        public static string q81081f121385d4f699543aeacae069a()

        {
            return "b272cf09d9c32502a0b6ba864b4400eb";
        }
        public static string q123283fbcb4e7q15fc7c0f3b70e0f72()

        {
            return "a2adec98555c7fd6a155cf8586df4a00";
        }
        public static string q2db0505q5d9cc77c98fcea672b63e01()

        {
            return "eb418aef94c570fe043e92c6b99f5c89";
        }
        public static string q616009q6b808ff43f4cq666b8cc16ff()

        {
            return "q91b92b184e6e690020bd204c2qe80a6";
        }
        public static string q43cb0ff8939763a8a9q6791fq616612()

        {
            return "qdc2bqcb792dd6cba42dabcca263a784";
        }
        public static string q722d081a3qcdc98b3d58002d84cd304()

        {
            return "q71555a9659qqa02cd2170d1adc1fd9d";
        }
        public static string qe409a07eqb1fec53ad3433dcb09fcba()

        {
            return "qc58f53cb8b5b6q4facc25d883406dbe";
        }
        public static string qfqb78dbfa403q8d57828q0c8f4dc7f4()

        {
            return "q68ba006bf9c4c900c3dqadd6e24da6d";
        }
        /// <summary>
        /// The literal here has the same 32-character length as those returned by its neighbours.
        /// </summary>
        public static string e722f2e34f1e6838c1665f283d118528()

        {
            return "dacd2778a465d66bdb5dfd19ec9cbab9";
        }
        public static string f07217f68c48a7a36d3ce33f3ce70cc2()

        {
            return "qa1f8c8879d5eq121ab3b246861922a3";
        }
        public static string q8a0a8b4bbf27c280a1q0d3q9cc702bf()

        {
            return "q56ef64597796c7q4acffb39a5f19f0e";
        }
        public static string q0be2f12877aq9609dc6dc84b33f048d()

        {
            return "ac91ae3950063a55dcf239bec5669357";
        }
        public static string qa46q4c869d8699b846314f33c85q5df()

        {
            return "q4bc487dfd8q099f4633q94c0140cbec";
        }
        public static string f923ba14c8269ebcf3bbb3f7ea63fe5c()

        {
            return "qf9abd88faec96edbca5e9fqd661c81b";
        }
        public static string qe364b39cba1bbqe33ef9q6abfdq89c3()

        {
            return "q0c4fqfddabb1q36fa53dfe5ad43a5fd";
        }
        public static string q83qqf43555bf05f2a7d2694b4f2e78a()

        {
            return "q62371a81a63f53ca75qf37e1edb6d5q";
        }
        /// <summary>
        /// Last of the fixed-string methods in this class; adding properties or more methods does
        /// not change any of these returned values, since none depends on the others.
        /// </summary>
        public static string qb61qbfb88c31qq60ea948q8b5fqd0cc()

        {
            return "a4ae483e6f1e5c0a0a2926ff094f485b";
        }

    }
}

/*
 * Holds one showroom's postal address and position as public string auto-properties: a pincode,
 * two address lines, locality, city, state, latitude and longitude. Every field is a plain string
 * with no validation, so an unset field stays null, and coordinates are kept as text rather than
 * numbers, meaning a value such as "51.5" is neither parsed nor range-checked here. The class also
 * carries many parameterless public static methods, each returning one fixed string; they share no
 * state with the properties or with each other, so calling them in any order yields the same
 * results.
 */
namespace Obsalin
{
    /// <summary>
    /// Showroom address
    /// </summary>
    public class ZooplaCoUkShowroomAddress
    {
        /// <summary>
        /// Pincode of the showroom
        /// </summary>
        public string Pincode { get; set; }
        /// <summary>
        ///  Address line 1
        /// </summary>
        public string addressLine1 { get; set; }
        /// <summary>
        /// Address line 2
        /// </summary>
        public string addressLine2 { get; set; }
        /// <summary>
        /// Showroom's locality
        /// </summary>
        public string locality { get; set; }
        /// <summary>
        /// City of the showroom
        /// </summary>
        public string city { get; set; }
        /// <summary>
        /// State of the showroom
        /// </summary>
        public string state { get; set; }
        /// <summary>
        /// showroom's latitude
        /// </summary>
        public string latitude { get; set; }
        /// <summary>
        /// showroom's longitude
        /// </summary>
        public string longitude { get; set; }
        /// <summary>
        /// Returns a constant 32-character literal; the value is fixed at build time and is the
        /// same whichever instance, if any, exists.
        /// </summary>
        public static string b3de31e40be61543384bccaffa4b6efe()

        {
            return "de69decc8e61b6111a3bac5538051a59";
        }
        /// <summary>
        /// Each of these static methods is independent: nothing is cached or computed, so the call
        /// is cheap and cannot fail.
        /// </summary>
        public static string ffa700a782cc79d12661826eb152e65f()

        {
            return "d5edcf051bf42ade494e2d9c8ef324d2";
        }
        /// <summary>
        /// The returned string does not change when Pincode, city or any other property of an
        /// instance is set.
        /// </summary>
        public static string b2d0316668dfc65173121e49035e503c()

        {
            return "b1fedb5119c9a41b1ebc988539fbb755";
        }
        public static string q7484e6f35qad4eb649a3c76c8112f9c()

        {
            return "qdacd168cd731a22d69390a2feb7c8da";
        }
        public static string q213e033ff4bca50d1f35q0f6045e467()

        {
            return "qc05d11309d93bea2fbq95f1aeq7e8qc";
        }
        public static string qba9eaaf43q5f4fda662110q29fdc50c()

        {
            return "fdb6bb97caa531e241b78317f1845cfd";
        }
        public static string q854584dd3193e6ebb59e01ef9194f36()

        {
            return "ca662c51b0e43d95601de3a5845d25c0";
        }
        public static string qbc7a2edcaf623e2b1b3828c2eb10ac9()

        {
            return "qfq6e8a84b830c395213bdqafa3q43f9";
        }
        public static string q5bacbe926c2ffeb4ec869c296fb0b52()

        {
            return "a3a68b8a3432390bae2feb2e801bc2ac";
        }
        public static string q7707b5b7a8f6fe2acd3342d5541d068()

        {
            return "q4ff7e650b61ccq6bac773dq7cc1bda1";
        }
        public static string qb634e3be14cbebae23104a895c2dqd6()

        {
            return "d9d5868f1c6ca9e10b1665849aef21b7";
        }
        public static string f6a044d79fb3fe2aecbb984eb31db742()

        {
            return "q6e5e73cec96d099a293033535c704a4";
        }
        /// <summary>
        /// As with the rest, the result is never null or empty, so callers need no guard before
        /// using it.
        /// </summary>
        public static string b4e153a57a39a160e70a6cde15e28972()

        {
            return "q8cqb0ee0c7dq2073q3a2c3a6e41f17d";
        }
        public static string qecadbq7ed2qfc8f234d986304af6669()

        {
            return "c2513c7d24570085c8d4d49d538f21aa";
        }
        public static string q6acc65db0d80cebe603485311eff84d()

        {
            return "q0fqdbf7edb46bfqq0805a56f7ee966q";
        }
        public static string q374023qddff6363b06ab8bee2483a01()

        {
            return "a51007f9dc3e08e7ef579648d266145c";
        }
        public static string qqead7645fab116080b9ae7f03f1d13q()

        {
            return "qf6qd2e509aa8cf6c5cf8b3q4a0e9cdd";
        }
        public static string q5e05aad8bfcbabeae17635282d21280()

        {
            return "qqf285beb5b7f82e582b91d3caf413aq";
        }
        public static string qd9ed917b49q9c876addd43d53231e13()

        {
            return "q570c8qec771q66b2bq7090ae8976217";
        }
        /// <summary>
        /// Reading this value repeatedly always gives an equal string, so callers can store it once
        /// or fetch it each time.
        /// </summary>
        public static string d6841a2b5c88d298ffe8157c8f7fc601()

        {
            return "qf48aq33c569c89de15c20c53080d5ab";
        }
        /// <summary>
        /// Several of these methods differ only by name; which string comes back is chosen by which
        /// method is called, not by any argument.
        /// </summary>
        public static string qd4f2qe2bf52c7858q245qa4cfq8c6q4()

        {
            return "d8f941877496a798c668a445a2211b82";
        }
        public static string e03d0f4d02404ad1a3301e27855655ed()

        {
            return "qd5653bf4355cf75dqd5551qa58df8q6";
        }
        public static string f1ba26bfe5b52017b29ccecb91f3955f()

        {
            return "bff478bff2fd1c505be789bd96994980";
        }
        public static string q931e4fe4dfdbfqdef3241e07ec4dc12()

        {
            return "q1fc82d634c6268de018a1df56ef69qd";
        }
        public static string qadqb182178d4f818de8d0f4656036f8()

        {
            return "cb8916efdc5deb1170013f21b1d6898f";
        }
        /// <summary>
        /// Like every method in this class, it is static, so it cannot see the address fields of
        /// any particular showroom.
        /// </summary>
        public static string ce7e9b15e9336dc156a1f3163dea6521()

        {
            return "qd72850c9eba2ec0412a3333170709e9";
        }
        public static string q1dfqf25c1q0915973q3fqe6fbd82e3q()

        {
            return "q6f993c8429162ddqd3fddd1b76b3b7e";
        }
        public static string b96be4e72b59aec4165da9c86f6b9460()

        {
            return "q07ed892bf7fdd41dabbeq08417850eq";
        }
        public static string qfa7qd032f9eq49f6fd8cadcb1731810()

        {
            return "q72cc39bfc735a5f60df56a90da613d8";
        }
        /// <summary>
        /// The return type is string, so the literal is handed back exactly as written, with no
        /// conversion.
        /// </summary>
        public static string q5f8d0c501808ab99cb45f3db539d5dc()

        {
            return "q5q3cb86c7108fa99qdd8c505b747ae6";
        }
        public static string q69a49e10fqebebqf44ecdd5q2237e2d()

        {
            return "qd8745bf84cc4835e928f0eaf122bdfc";
        }
        public static string e507871867a4430d74a781e077d8c31e()

        {
            return "qb99ecf7a3d0a99b9ead7fce02e393c2";
        }
        public static string q2a88778b5ebffe0ad249246c758q3c4()

        {
            return "qbfqfdced0f1d386eeaffbd1ac5qeq22";
        }
        /// <summary>
        /// Final fixed-string method of the class; its literal, like the others, is 32 characters
        /// long.
        /// </summary>
        public static string q8q1cf86cb4qf3c951a3dq266cf17e19()

        {
            return "ba04c4e456bd0795b6550ba1495a6aa7";
        }

    }
}

/*
 * Holds one contact as get/set properties over private fields, each tagged with a Feldtyp
 * attribute (a type name with optional bounds) and NotNull, with Id also marked Identity.
 */
namespace W
{
    public class Contact
    {
        private int id;

        /// <summary>
        /// The three-argument Feldtyp form gives Min 1 and Max 1.
        /// </summary>
        [NotNull,Feldtyp("int", 1, 1), Identity]
        public int Id
        {
            get { return id; }
            set { id = value; }
        }


        private string email;
        /// <summary>
        /// Despite the blank line, this attribute list attaches to the Email property, not the
        /// email field; Max is 80 and Min defaults to -1.
        /// </summary>
        [Feldtyp("varchar", 80), NotNull]

        public string Email
        {
            get { return email; }
            set { email = value; }
        }

        private string address;
        [Feldtyp("varchar", 80), NotNull]

        public string Address
        {
            get { return address; }
            set { address = value; }
        }

        private string city;
        [NotNull, Feldtyp("varchar", 50)]

        public string City
        {
            get { return city; }
            set { city = value; }
        }

        private string name;
        [NotNull, Feldtyp("varchar", 50),]

        public string Name
        {
            get { return name; }
            set { name = value; }
        }

        private int age;
        /// <summary>
        /// The one-argument form leaves both Min and Max at -1.
        /// </summary>
        [Feldtyp("int"),NotNull]

        public int Age
        {
            get { return age; }
            set { age = value; }
        }
    }
}

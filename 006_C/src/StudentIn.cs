/*
 * Holds a name and a one-character gender code. The participant list counts 'm' as male and 'w' as
 * female, so any other code is counted by neither.
 */
namespace C
{
    class StudentIn
    {
            char gender;
            string name;
            public char Gender
        {
                get { return gender; }
                set { gender = value; }
            }

            public string Name
            {
                get { return name; }
                set { name = value; }
            }

            //Constructor
            public StudentIn(string name, char gender)
            {
                this.name = name;
                this.gender = gender;
            }
        }
}

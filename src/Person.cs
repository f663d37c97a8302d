/*
 * Plain data record holding one person's id, age, last name, sex and checked flag.
 */
namespace XamDataGridActiveItem
{
    public class Person
    {
        public int Id { get; set; }
        public int Age { get; set; }
        public string LastName { get; set; }
        public char Sex { get; set; }
        public bool AlreadyChecked { get; set; }
    }
}

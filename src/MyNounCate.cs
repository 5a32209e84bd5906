/*
 * Plain data holder of an Id and a Name, referenced from MyNoun.
 */
namespace Entity
{
    public class MyNounCate
    {
        public string Id { get; set; }

        public string Name { get; set; }
    }
}

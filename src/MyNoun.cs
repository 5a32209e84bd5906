/*
 * Plain data holder: an Id and a Name, plus a reference to a MyNounCate.
 */
namespace Entity
{
    public class MyNoun
    {
        public string Id { get; set; }

        public MyNounCate Cate { get; set; }

        public string Name { get; set; }
    }
}

/*
 * Data-only row holding an int group code, its name and four double-valued figures, with no logic
 * of its own.
 */
namespace DataBaseControlers
{
    public class clsViewSaghfeKharid
    {
        public int CodeGorouhKala { get; set; }
        public string NameGorouhKala { get; set; }
        public double SaghfeKharid { get; set; }
        public double MojodiRiyali { get; set; }
        public double Mojaz { get; set; }
        public double MojazNa { get; set; }
    }
}

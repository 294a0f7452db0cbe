/*
 * Every value 0 to 16 is explicit, so reordering the names leaves the numbers unchanged.
 */
namespace Utilities
{
    public enum EnTypeOlaviat
    {
        None=0, S=1, T=2, V=3, Q=4, Y=5, A=6, B=7, R=8, X=9, D=10, C=11, H=12, F=13, J=14, L=15, K=16
    }
}

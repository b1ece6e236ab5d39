/*
 * Power-of-two values mark the first to fourth point, so they combine as bits.
 */
using Teigha.Runtime;

namespace Teigha.DatabaseServices
{
  public enum AssocFlags
  {
    FourthPoint = 8,

    ThirdPoint = 4,

    SecondPoint = 2,

    FirstPoint = 1
  }

}

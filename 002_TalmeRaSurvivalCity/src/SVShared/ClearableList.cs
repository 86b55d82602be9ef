/*
 * List whose explicit IClearable.Clear forwards to List.Clear, so code that holds only an
 * IClearable can empty it.
 */
using System.Collections.Generic;

namespace TalmeRa.SurvivalCity.SVShared
{
  public class ClearableList<T> : List<T>, IClearable
  {
    void IClearable.Clear()
    {
      base.Clear();
    }
  }
}

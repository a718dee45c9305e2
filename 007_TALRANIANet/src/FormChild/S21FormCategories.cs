/*
 * Categories that decide how DisplayForm finds, reuses or replaces a form.
 */
using System;

namespace TALRANIA.Net.FormChild
{
    [Flags]
    public enum S21FormCategories
    {
        None = 0,
        Generic = 1,
        Singleton = 2,
        IsOrderType = 3
    }
}

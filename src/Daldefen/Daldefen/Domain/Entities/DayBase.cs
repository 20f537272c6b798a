/*
 * Base for records tied to one date: a DateTime and an int color.
 */
using System;
using Dratara.Domain.Core.Entities;

namespace Dratara.Daldefen.Domain.Entities
{
    public class DayBase : EntityBase
    {
        public DateTime Date { get; set; }
        public int Color { get; set; }
    }
}

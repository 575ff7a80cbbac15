/*
 * Request input naming an id to focus on, with a bool Type flag.
 */
using System;

namespace Tourism.STD.Models.Phone.Public
{
    public class InputAttentionModel
    {
        public string FocusOnId { get; set; }

        public bool Type { get; set; }

    }
}

/*
 * One e-declaration entry as listed inside FormDto: its Refid, numeric Status with StatusOpis
 * text, Form name and timestamps, where Modified is nullable.
 */
using System;

namespace Common.WebService.Model.Forms
{
    public class EDeclarationDto
    {
        public string Refid { get; set; }
        public int Status { get; set; }
        public string StatusOpis { get; set; }
        public string Form { get; set; }
        public DateTime Created { get; set; }
        public DateTime? Modified { get; set; }
    }
}

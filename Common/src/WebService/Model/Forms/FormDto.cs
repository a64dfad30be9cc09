/*
 * One stored form as listed to the client: Md5, Token, Forms text, Description, ApplicationType as
 * a string, Created time and its EDeclarationDto entries.
 */
using System;
using System.Collections.Generic;

namespace Common.WebService.Model.Forms
{
    public class FormDto
    {
        public string Md5 { get; set; }
        public string Token { get; set; }
        public string Forms { get; set; }
        public string Description { get; set; }
        public string ApplicationType { get; set; }
        public DateTime Created { get; set; }
        public List<EDeclarationDto> EDeclarations { get; set; }
    }
}

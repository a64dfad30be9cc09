/*
 * Shows one question with a file picker and a button, and feeds OCR results back into the parent
 * wizard's form input. SetOcrResponse takes the form that is current in WizardWizard, adds a page
 * built from the response and opens it for editing, filing it under the Rodzaj picked from the
 * base wizard's type, then leaves no sub-wizard current. SetValue stores the chosen path on the
 * owning wizard, clears the wizards cache and sends back the whole question, so the button's
 * visibility follows the path. Next, Back and EnableEdit hand off to the owning wizard's _wizards.
 */
using System.Collections.Generic;
using Common;
using Common.Custom;
using Common.Forms;
using Common.WebService.Model.Ocr;
using Common.Wizards;

namespace Model.WizardsWizard;

public class QuestionForm_SubWizardDodajObrazy_DodajObrazy : AQuestionForm, IOcrQuestionForm
{
   private Wizard_SubWizardDodajObrazy _wizard;
   private bool                        _enabled;

   /// <summary>
   /// The result goes to the taxpayer when the base wizard is a Wizard_SMelsarel, and to the spouse
   /// in every other case.
   /// </summary>
   public Rodzaj Rodzaj => _wizard.BaseWizard is Wizard_SMelsarel ? Rodzaj.Melsarel : Rodzaj.Malzonek;

   public void SetOcrResponse(OcrResponse response)
   {
      // Because of "as", a current model that is not an AQuestionForm gives null here instead of
      // an exception, and that null is passed on unchanged.
      var formDefinition                                       = _wizard.WizardWizard.GetCurrentClassModel() as AQuestionForm;
      _wizard.WizardWizard.FormInput.AddWizardFormPageAndEdit(Rodzaj                                      ,
                                                              formDefinition                              , 
                                                              response.FormName                           ,
                                                              response.Result                             ,
                                                              ZrodloDanych.OCR                   ,
                                                              response.DocumentReference
                                                              );
      // Runs only after the page has been added, so that no sub-wizard stays current.
      _wizard.WizardWizard.SetCurrentSubWizardModel(null);
   }

   public IEnumerable<AddedForms> GetAddedForms()
   {
      // Uses the same choice as the Rodzaj property, written out inline.
      return _wizard.WizardWizard.FormInput.GetAddedForms(_wizard.BaseWizard is Wizard_SMelsarel ? Rodzaj.Melsarel : Rodzaj.Malzonek);
   }

   public QuestionForm_SubWizardDodajObrazy_DodajObrazy(Wizard_SubWizardDodajObrazy wizard)
   {
      _wizard  = wizard;
   }

   public override AWizard Parent => _wizard;

         // Pola formularza
   public override IReadOnlyList<QuestionDefinition> GetQuestionForm()
   {
      // Capacity 1 matches the single question built below.
      var list = new List<QuestionDefinition>(1);
         // Dane
         {
         QuestionDefinition qd = new QuestionDefinition(name      : $"Dane",
                                                        displayText     : "Dane dokumenty (debug)",
                                                        help  : "");
         // The path is kept on the owning wizard, not on this form, so GetQuestionForm and
         // SetValue both read and write it there.
         qd.AddAnswer(new AnswerDefinition(name         : $"Dane:SourceFile",
                                           value     : _wizard._p_DodajObrazy_Dane_SourceFile,
                                           displayText         : "Podaj plik wejściowy (debug)",
                                           answerType         : AnswerType.FileDialog,
                                           help     : "Podaj plik debug w formacie JSON zwrócony przez metodę Ocr lub archiwizacja/podglad"
                                          ).SetFileFilter("Dokument debug JSON|*.json")
                     );
         // The button shows only once a source file is set, as P_Dane_Perform_Visible reports.
         qd.AddAnswer(new AnswerDefinition(name         : $"Dane:Perform",
                                           value     : string.Empty,
                                           displayText         : "Wczytaj (debug)",
                                           answerType         : AnswerType.Button,
                                           help     : "",
                                           visible      : _wizard.P_Dane_Perform_Visible,
                                           subWizardField: true
                                          ));
         list.Add(qd);
         }
      return list;
   }

   public override IReadOnlyList<AnswerUpdate> SetValue(string name, string value)
   {
      switch (name)
      {
         case $"Dane:SourceFile" :
            _wizard._p_DodajObrazy_Dane_SourceFile = value;
            break;
         case $"Dane:Perform" :
            // The button carries no value of its own, so it only leads to the refresh below.
            break;
         default :
            // An unknown name throws before the cache is cleared, so nothing is refreshed.
            throw new FieldNotFoundException(name, this);
      }
      
      _wizard._wizards.ClearCache();

      // Every field is returned whichever one changed. For example, setting the path to "a.json"
      // also makes Perform visible in the same update.
      List<AnswerUpdate> list = new List<AnswerUpdate>(3);

         // Dane
         {
         list.Add(new AnswerUpdate(name: "Dane"));
         list.Add(new AnswerUpdate(name: "Dane:SourceFile", value: _wizard._p_DodajObrazy_Dane_SourceFile));
         list.Add(new AnswerUpdate(name: "Dane:Perform", value: string.Empty, visible: _wizard.P_Dane_Perform_Visible, validators: _wizard._p_DodajObrazy_Dane_Perform_Validate()));
         }

      return list;
   }

   public override string GetUserValue(string name)
   {
      switch (name)
      {
         // This form has no user values, so any name throws.
         default :
            throw new FieldNotFoundException(name, this);
      }
   }

   public override void SubWizardClick(string field)
   {
      switch (field)
      {
         case $"Dane:Perform" :
            // The click is handed to FormInput with this form as the source and the field name
            // unchanged.
            _wizard.WizardWizard.FormInput.ButtonClick(this, field);
            break;
         default :
            throw new FieldNotFoundException(field, this);
      }
   }

   public override string Name => "DodajObrazy";

   public override bool Enabled
   {
      // Starts false and changes only through this setter.
      get => _enabled;
      set => _enabled = value;
   }

   /// <summary>
   /// True only while this form is the current class model of _wizards.
   /// </summary>
   public override bool Clicked => this == _wizard._wizards.GetCurrentClassModel();

   public override Dictionary<string, string>? Next(Customization customization)
   {
      _wizard._wizards.Next(customization);
      // Always returns null after moving forward.
      return null;
   }

   public override void Back()
   {
      _wizard._wizards.Back();
   }

   /// <summary>
   /// Reports that editing is not available, although EnableEdit still hands the call to _wizards.
   /// </summary>
   public override bool EnableEditAvailable => false;
   public override void EnableEdit()
   {
      _wizard._wizards.EnableEdit();
   }
}

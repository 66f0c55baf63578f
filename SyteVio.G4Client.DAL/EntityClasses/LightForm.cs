/*
 * Builds a serializable snapshot of a form from FormEntity, copying its scalar values and turning
 * each related collection into a light list. Profile links are reduced to their profile IDs, and
 * sections are rebuilt through LightSection using the object field dictionary passed in. Tabs and
 * buttons are copied one by one. The parameterless constructor leaves every collection null.
 */
using System;
using System.Collections.Generic;

namespace SyteVio.G4Client.DAL.EntityClasses
{
    /// <summary>
    /// EasyClass Implementation of FormEntity
    /// </summary>
    [Serializable]
    public class LightForm
    {
        #region Properties

        public Guid ID { get; set; }
        public string Name { get; set; }
        public bool ShowTabsInline { get; set; }
        public HashSet<Guid> ProfileForms { get; set; }
        public IList<LightSection> Section { get; set; }
        public IList<LightFormObjectTab> FormObjectTab { get; set; }
        public IList<LightFormButton> FormButton { get; set; }
        #endregion

        #region Constructors

        public LightForm()
        { }

        public LightForm(FormEntity form, IDictionary<Guid, LightObject2> allObjectFields)
        {
            ID = form.ID;
            Name = form.Name;
            ShowTabsInline = form.ShowTabsInline;
            ProfileForms = new HashSet<Guid>();
            // Each list is pre-sized to its source count, because exactly one item is added per
            // source row.
            Section = new List<LightSection>(form.Section.Count);
            FormObjectTab = new List<LightFormObjectTab>(form.FormObjectTab.Count);
            FormButton = new List<LightFormButton>(form.FormButton.Count);

            // ProfileForms is a set, so a profile linked twice is kept once; for example, IDs A,
            // B, A end up as {A, B}.
            foreach (var profForm in form.ProfileForm)
            {
                ProfileForms.Add(profForm.ProfileID);
            }

            foreach (var section in form.Section)
            {
                Section.Add(new LightSection(section, allObjectFields));
            }

            foreach (var formObjTab in form.FormObjectTab)
            {
                FormObjectTab.Add(new LightFormObjectTab(formObjTab));
            }

            foreach (var button in form.FormButton)
            {
                FormButton.Add(new LightFormButton(button));
            }
        }
        #endregion
    }
}

using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization.Formatters.Binary;
using System.Security.Cryptography;
using System.Windows.Forms;

namespace WindowsFormsApplication1
{
    public partial class CustomTypicalDayList : UserControl
    {
        public CustomTypicalDayList()
        {
            InitializeComponent();

            // hauteur des elements de la liste en fonction de la typo
            SelectHeight = ListZone.Font.Height;

            // Gestion evenement DragSource
            ListZone.MouseMove += ListDragSource_MouseMove;

            // gestion des evenement DragTarget
            panelFullList.AllowDrop = true;
            // The drop target is the scrolling container rather than ListZone, so a drop in the
            // empty space below the last row is still received.
            panelFullList.DragOver += DayTemplateList_DragOver;
            panelFullList.DragDrop += DayTemplateList_DragDrop;

            // Pre selection d'un template.
            DrawTypicalDayProperties(SelectedTypicalDay);
        }

        public enum ClipBoardType
        {
            UNKOWN,
            EVENT,
            TYPICALDAY
        };

        public void DayTemplateList_DragOver(object sender, DragEventArgs e)
        {
            // Only a TypicalDayClass payload is accepted. Anything else shows the no-drop cursor,
            // and DragDrop then ignores it.
            if (e.Data.GetDataPresent(typeof(TypicalDayClass))) // Si drag type ok alors on change le curseur en conséquence
                if (e.AllowedEffect == DragDropEffects.Copy)
                    e.Effect = DragDropEffects.Copy;
                else
                    e.Effect = DragDropEffects.Move;
            else
                e.Effect = DragDropEffects.None;
        }

        public void DayTemplateList_DragDrop(object sender, DragEventArgs e)
        {
            Control m = sender as Control;
            if (m == null)
                return;

            if (e.Data.GetDataPresent(typeof(TypicalDayClass))) // Si c'est du bon type
                try
                {
                    object MyData = e.Data.GetData(typeof(TypicalDayClass)); // on récupère le type d'élément que l'on
                    if (MyData != null)
                    {
                        TypicalDayClass Src = (TypicalDayClass)MyData; // on transtype l'élement retourné
                        // The source index is taken before anything changes the list, so the move
                        // handler receives the original position.
                        int IndexSrc = ListOfTypicalDays.IndexOf(Src); // On récupère l'index de la D-T source

                        // The cursor position is converted into the list's coordinates so that
                        // the row arithmetic uses the same origin as the painted rows, even when scrolled.
                        TypicalDayClass TargetDayTemplate = ReturnPointedDayTempate(ListZone.PointToClient(Cursor.Position).Y);

                        if (ListOfTypicalDays != null)
                        {
                            // On recherche son index dans la liste pour la deplacer ou copier. Si hors liste en remplace par l'index de la derniere D-T
                            int IndexTarget;
                            // Dropping below the last row targets the last template. Last() throws
                            // on an empty list, and the catch below then shows the exception
                            // message.
                            if (TargetDayTemplate == null)
                                IndexTarget = ListOfTypicalDays.IndexOf(ListOfTypicalDays.Last());
                            else
                                IndexTarget = ListOfTypicalDays.IndexOf(TargetDayTemplate);

                            if (IndexTarget >= 0)
                            {
                                // A drag started with Ctrl offers only Copy, so an AllowedEffect
                                // of exactly Copy means duplicate. The plain drag offers several
                                // effects and falls through to Move.
                                if (e.AllowedEffect == DragDropEffects.Copy) // Si le caractere est bien celui permettant de copier, alors nouvel item
                                {
                                    // The source template is put on the clipboard as Base64 text
                                    // under the TYPICALDAY format name. The copy handler is
                                    // expected to read it from there, because only the target is
                                    // passed to it.
                                    Clipboard.SetData(ClipBoardType.TYPICALDAY.ToString(), Serialize(Src));
                                    if (OnDropADayTemplateCopy != null)
                                        OnDropADayTemplateCopy(TargetDayTemplate);
                                }
                                else
                                {
                                    // Declenchement evenement de recopie pour pas que update reucupere une copie. (pour les events de calendriers.)
                                    if (OnDropADayTemplateMove != null)
                                        OnDropADayTemplateMove(IndexSrc, IndexTarget, Src);
                                }
                            }
                        }

                        // The list is repainted and listeners are notified even when no target
                        // index was found.
                        Refresh();
                        SendOnstateOfInterfaceChange();
                    }
                }
                catch (Exception a)
                {
                    // Any failure in the drop is reported to the user and then swallowed, so a
                    // drag never lets an exception escape the handler.
                    MessageBox.Show(a.Message);
                    return;
                }
        }

        // Retourne la D-T situee a la position verticale donnee, ou null si hors liste.
        private TypicalDayClass ReturnPointedDayTempate(int aYPos)
        {
            if (ListOfTypicalDays != null)
            {
                // Each row is SelectHeight pixels tall plus a one-pixel gap, matching the paint
                // loop. With a font height of 13, Y = 30 gives 30 / 14 = 2, the third template. A
                // negative Y divides to zero or below and is not rejected here.
                int PointedIndex = aYPos / (SelectHeight + 1);
                // A Y below the last row gives an index past the end, so null is returned and the
                // caller treats the drop as "after the list".
                if (PointedIndex <= ListOfTypicalDays.Count - 1)
                    return ListOfTypicalDays[PointedIndex];
                else
                    return null;
            }
            else
                return null;
        }

        // Mono invalidates only the direct children on Refresh: the list, further down, is repainted too.
        public override void Refresh()
        {
            base.Refresh();
            ListZone.Refresh();
        }

        // Mise en place des textes selon la langue.
        public void SetUILanguage()
        {
            TitleLabel.Text = AppText.StringTypicalDayList01;
            labelComments.Text = AppText.StringPropertiesWindow07;
        }


        #region variables
        // Liste des D-T.
        public List<TypicalDayClass> ListOfTypicalDays = null;

        // Brosse utilisées pour le trace.
        private Brush LocalBrushBackGround = new SolidBrush(Color.White);
        private Brush LocalBrushSelectedColor = new SolidBrush(Color.DodgerBlue);
        private Brush LocalBrushText = new SolidBrush(Color.Black);
        private Color DefaultNewTypicalDay = System.Drawing.Color.DodgerBlue;

        // Selection de type de evenement.
        public TypicalDayClass SelectedTypicalDay = null;

        private int SelectHeight = 0; // taille de chaque event

        // variable referencant le CustomDailyScheduler.
        private CustomDailyScheduler MyCustomDailyScheduler = null;

        // variable referencant le CustomMultiCalendar.
        private CustomMultiCalendar MyCustomMultiCalendar = null;
        public ListOfAllMyMusicPlayerCmdClass LinkListOfAllCmd = null;

        // Valeur Maximum de jour type fonction de l'appareil.
        private ushort MaxTypicalDayValue = 0;
        #endregion

        #region Events
        public event stateOfInterfaceChange OnstateOfInterfaceChange;
        public event DropADayTemplateCopy OnDropADayTemplateCopy;
        public event DropADayTemplateMove OnDropADayTemplateMove;

        public delegate void stateOfInterfaceChange();
        public delegate void DropADayTemplateCopy(TypicalDayClass aDayTemplate);
        public delegate void DropADayTemplateMove(int aSourceIndex, int aTragetIndex, TypicalDayClass aDayTemplate);
        #endregion

        #region Proprietes

        public string AssemblyTitle
        {
            get
            {
                // Get all Title attributes on this assembly
                object[] attributes = Assembly.GetExecutingAssembly().GetCustomAttributes(typeof(AssemblyTitleAttribute), false);
                // If there is at least one Title attribute
                if (attributes.Length > 0)
                {
                    // Select the first one
                    AssemblyTitleAttribute titleAttribute = (AssemblyTitleAttribute)attributes[0];
                    // If it is not an empty string, return it
                    if (titleAttribute.Title != "")
                        return titleAttribute.Title;
                }
                // If there was no Title attribute, or if the Title attribute was the empty string, return the .exe name
                return System.IO.Path.GetFileNameWithoutExtension(Assembly.GetExecutingAssembly().CodeBase);

            }
        }
        public string AssemblyVersion
        {
            get
            {
                return Assembly.GetExecutingAssembly().GetName().Version.ToString();
            }
        }

        // Passage des references de CustomDailyScheduler et CustomMultiCalendar.
        public CustomDailyScheduler CustomDailyScheduler
        {
            get { return MyCustomDailyScheduler; }
            set
            {
                MyCustomDailyScheduler = value;
            }
        }

        public CustomMultiCalendar CustomMultiCalendar
        {
            get { return MyCustomMultiCalendar; }
            set { MyCustomMultiCalendar = value; }
        }

        // si titre visible.
        public Boolean ShowTitle
        {
            get { return TitleLabel.Visible; }
            set { TitleLabel.Visible = value; }
        }

        // Max value of Typical Day for linked device.
        public ushort TypicalDayMax
        {
            get { return MaxTypicalDayValue; }
            set { MaxTypicalDayValue = value; }
        }
        #endregion

        #region Drag and Drop

        // Gestion des Goutes des events sur les jours de la liste des D-T
        private void ListDragSource_MouseMove(object sender, MouseEventArgs e)
        {
            // A drag starts on any mouse move with a button held and a template selected.
            // DoDragDrop blocks until the drop completes.
            if (e.Button != MouseButtons.None) // bouton appuyé ?
            {
                if (SelectedTypicalDay != null) // Pas de selection ? on ne peut pas deposer.
                    if (Control.ModifierKeys == Keys.Control) // touche control pressée ? on copie non deplace
                    {
                        ListZone.DoDragDrop(SelectedTypicalDay, DragDropEffects.Copy);
                    }
                    else
                    {
                        ListZone.DoDragDrop(SelectedTypicalDay, DragDropEffects.Copy | DragDropEffects.Move | DragDropEffects.Link | DragDropEffects.Scroll);
                    }
            }
        }

        // Calcul de la position du dessin des evenement.
        private void ListZone_Paint(object sender, PaintEventArgs e)
        {
            if (ListOfTypicalDays != null)
            {
                Graphics g = e.Graphics; // raccourci du Graphics de e.
                int MyY = 0;

                foreach (TypicalDayClass D in ListOfTypicalDays) // On balaye chaque D=T
                {
                    // Each template's colour swatch is a square of SelectHeight pixels at the left
                    // edge, painted with a brush made and released for that row.
                    using (SolidBrush aSwatchBrush = new SolidBrush(D.BackGroundColor)) g.FillRectangle(aSwatchBrush, 1, MyY, SelectHeight, SelectHeight);
                    if (D == SelectedTypicalDay)    // On colorie differement celle selectionnée
                    {
                        // The highlight starts two pixels past the swatch and spans the control
                        // width. Its text is drawn in the background brush so that it contrasts
                        // with the blue.
                        g.FillRectangle(LocalBrushSelectedColor, SelectHeight + 2, MyY, Width, SelectHeight);
                        g.DrawString(D.Name, ListZone.Font, LocalBrushBackGround, SelectHeight + 1, MyY);
                    }
                    else
                    {
                        g.DrawString(D.Name, Font, LocalBrushText, SelectHeight + 1, MyY);
                    }

                    // The step between rows is SelectHeight + 1. ReturnPointedDayTempate and
                    // AutoSetListZoneSize use the same spacing, so all three must change together.
                    MyY = MyY + SelectHeight + 1;
                }
            }
        }

        // Gestion du click souris
        private void ListZone_MouseDown(object sender, MouseEventArgs e)
        {
            // Clicking below the last row selects nothing, which sets the selection to null.
            SelectedTypicalDay = ReturnPointedDayTempate(e.Y);
            Refresh();

            if (MyCustomDailyScheduler != null)
                MyCustomDailyScheduler.SetMyTypicalDay(SelectedTypicalDay);

            SendOnstateOfInterfaceChange();
        }


        // Pour ajuster la hauteur de la liste en fonction des evenements
        public void AutoSetListZoneSize()
        {
            if (ListOfTypicalDays != null)
                ListZone.Height = ListOfTypicalDays.Count * SelectHeight + ListOfTypicalDays.Count;
            else
                ListZone.Height = 0;
        }

        // Gestion des evenement DragTarget pour Drop de la liste des D-T vers le calendrier.
        private void ListZone_DragEnter(object sender, DragEventArgs e)
        {
            // These ListZone drag handlers only replace the title text with "...". Drops are
            // actually processed on panelFullList.
            TitleLabel.Text = "...";
        }
        private void ListZone_DragDrop(object sender, DragEventArgs e)
        {
            TitleLabel.Text = "...";
        }
        private void ListZone_DragLeave(object sender, EventArgs e)
        {
            TitleLabel.Text = "...";
        }
        private void ListZone_DragOver(object sender, DragEventArgs e)
        {
            TitleLabel.Text = "...";
        }

        #endregion

        #region Boutons
        // Gestion du bouton d'ajout d'une nouvelle D-T.
        public void toolStripButtonAddTypicalDay_Click(object sender, EventArgs e)
        {
            CreateNewTypicalDay(null, null, null);
        }

        private void AffectInterfaceRegardingDeviceLib(EditTypicalDayBox aEditTypicalDayBox)
        {
            // When no command list is linked, the edit dialog keeps its designer defaults with no
            // length limits.
            if (LinkListOfAllCmd != null) // pas d'appareil vers qui envoyer des settings ? on abandonne.
            {
                // A zero byte count means the device stores no name, so the name panel is hidden.
                if (LinkListOfAllCmd.TypicalDayTitleByte == 0) // Appareil ne geré pas les settings de liste ?
                    aEditTypicalDayBox.panelTitre.Visible = false;
                else
                    aEditTypicalDayBox.panelTitre.Visible = true;

                // The name length is capped at the number of bytes the device reserves for it. A
                // value of zero leaves MaxLength at 0, which a TextBox treats as no limit.
                aEditTypicalDayBox.textBoxName.MaxLength = (int)LinkListOfAllCmd.TypicalDayTitleByte;

                aEditTypicalDayBox.buttonCouleur.Visible = LinkListOfAllCmd.TypicalDayColor;

                if (LinkListOfAllCmd.TypicalDayCommentsByte == 0) // Appareil ne geré pas les settings de liste ?
                {
                    aEditTypicalDayBox.panelComments.Visible = false;
                    // The dialog is shrunk by the hidden comments panel so that no blank gap
                    // remains.
                    aEditTypicalDayBox.Height = aEditTypicalDayBox.Height - aEditTypicalDayBox.panelComments.Height;
                }
                else
                    aEditTypicalDayBox.panelComments.Visible = true;

                aEditTypicalDayBox.textBoxComments.MaxLength = (int)LinkListOfAllCmd.TypicalDayCommentsByte;
            }
        }

        /// <summary>
        /// This method handles three modes. With both templates null it creates a new one. With
        /// WhoTypicalDay set it edits that template in place. With FromTypicalDay set it duplicates
        /// that template, copying its events. aTargetDayTemplate, when set, moves the resulting
        /// template to that template's position.
        /// </summary>
        public void CreateNewTypicalDay(TypicalDayClass WhoTypicalDay, TypicalDayClass FromTypicalDay, TypicalDayClass aTargetDayTemplate)
        {
            if (ListOfTypicalDays != null) // nouveau jour type ? CreateNewEvent.
            {
                EditTypicalDayBox aTypicalDayBox = new EditTypicalDayBox();
                if ((WhoTypicalDay == null) && (FromTypicalDay == null)) // valeurs par défaut.
                {
                    aTypicalDayBox.Text = AppText.StringEditTypicalDayBox01; // Mode création de jour type.
                    aTypicalDayBox.textBoxName.Text = AppText.StringEditTypicalDayBox03; // label de sympa!
                    aTypicalDayBox.textBoxComments.Text = "";
                    aTypicalDayBox.buttonCouleur.BackColor = DefaultNewTypicalDay;
                }// on édite un jour type existant on met en place les variables existante.
                if (WhoTypicalDay != null)
                {
                    aTypicalDayBox.Text = AppText.StringEditTypicalDayBox02; // Mode édition de jour type.
                    aTypicalDayBox.textBoxName.Text = WhoTypicalDay.Name;
                    aTypicalDayBox.textBoxComments.Text = WhoTypicalDay.Comments;
                    aTypicalDayBox.buttonCouleur.BackColor = WhoTypicalDay.BackGroundColor;
                }
                // This check runs after the other two. If both Who and From are passed, the
                // duplicate values win over the edit values.
                if (FromTypicalDay != null)
                { // if and or test above.
                    aTypicalDayBox.Text = AppText.StringEditTypicalDayBox01;
                    aTypicalDayBox.textBoxName.Text = AppText.StringEditTypicalDayBox06 + FromTypicalDay.Name;
                    aTypicalDayBox.textBoxComments.Text = FromTypicalDay.Comments;
                    aTypicalDayBox.buttonCouleur.BackColor = FromTypicalDay.BackGroundColor;
                }



                // limitation par rapport à la lib. gerée par le moteur.
                AffectInterfaceRegardingDeviceLib(aTypicalDayBox);

                if (aTypicalDayBox.ShowDialog(this) == DialogResult.OK) // Option validée on prétraite le tt pour voir si pas de conflit, pas de zero etc.
                {
                    // on supprimer les espaces inutile pour le controle topologique ci dessous.
                    String TestName = aTypicalDayBox.textBoxName.Text.Trim();

                    // Names must be unique across the whole list, ignoring the template being
                    // edited. The comparison is made after Trim and is case-sensitive.
                    bool TestAlreadyExist = false;
                    // Pour le nom le controle se fait sur la totalité de la base afin de pas avoir d'ambiguité a l'aide des données transferee.
                    foreach (TypicalDayClass D in ListOfTypicalDays)
                    {
                        if (D.Name == TestName) // Existe deja ?
                            if (WhoTypicalDay != D) // pas celui la même cet event sous entendu.
                                TestAlreadyExist = true;
                    }

                    // An empty or whitespace-only name is rejected, and the dialog's changes are
                    // discarded.
                    if (TestName != "") // champ non vide ?
                    {
                        if (!TestAlreadyExist) // nom pas deja utilisé
                        {//mise ajour
                            // remplacement ou mise en place de la D-T.
                            TypicalDayClass NewD = WhoTypicalDay; // on recupere sa reference ou null

                            if (WhoTypicalDay == null) // un reference vaut null on cree et on recupere la derniere.
                            {
                                // The new template is appended first, so it sits at the end until
                                // the reorder below.
                                ListOfTypicalDays.Add(new TypicalDayClass());
                                NewD = ListOfTypicalDays[ListOfTypicalDays.Count - 1];
                            }

                            NewD.Name = TestName;
                            NewD.BackGroundColor = aTypicalDayBox.buttonCouleur.BackColor;
                            NewD.Comments = aTypicalDayBox.textBoxComments.Text;

                            if (FromTypicalDay != null)
                            {
                                // A duplicate receives a deep copy of each event through a
                                // serialize–deserialize round trip, so that edits to the copy
                                // never touch the source events. MyMusicEventClass must therefore
                                // be serializable.
                                NewD.Option = FromTypicalDay.Option;

                                // Recopie.
                                foreach (MyMusicEventClass E in FromTypicalDay.Events)
                                {
                                    NewD.Events.Add((MyMusicEventClass)DeSerialize(Serialize(E)));
                                }
                            }

                            // The list height is resized before the reorder, which is harmless
                            // because the count is unchanged by it.
                            AutoSetListZoneSize();

                            SelectedTypicalDay = NewD;

                            // L'utilisateur a droppé sur une case existante hors de la liste ou la d-t existe ?
                            if (aTargetDayTemplate != null)
                            {
                                // On mets la nouvelle a la position de celle d'avant
                                ListOfTypicalDays.RemoveAt(ListOfTypicalDays.IndexOf(ListOfTypicalDays.Last()));
                                // The freshly added last item is removed and then inserted before
                                // the target, taking the target's place. If the target is not in
                                // the list, IndexOf returns -1 and Insert throws.
                                ListOfTypicalDays.Insert(ListOfTypicalDays.IndexOf(aTargetDayTemplate), NewD);
                            }

                            Refresh();

                            if (MyCustomDailyScheduler != null)
                                MyCustomDailyScheduler.SetMyTypicalDay(SelectedTypicalDay);

                            DrawTypicalDayProperties(SelectedTypicalDay);
                        }
                        else
                        {
                            MessageBox.Show(AppText.StringTypicalDayList06 + " " + AppText.StringTypicalDayList07, AssemblyTitle + " " + AssemblyVersion, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }
                    }
                    else
                    {
                        MessageBox.Show(AppText.StringTypicalDayList06 + " " + AppText.StringTypicalDayList08, AssemblyTitle + " " + AssemblyVersion, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                }
                // The dialog is disposed and listeners are notified on every exit path, including
                // Cancel and a rejected name.
                aTypicalDayBox.Dispose();
                SendOnstateOfInterfaceChange();
                if (MyCustomMultiCalendar != null)
                    MyCustomMultiCalendar.ActualizeColoredDate();
            }
        }

        /// <summary>
        /// Objects are encoded as BinaryFormatter bytes in Base64, so they can travel as clipboard
        /// text and be cloned. The type must be marked [Serializable].
        /// </summary>
        private string Serialize(object ObjectToSerialize)
        {
            String SerialString;

            BinaryFormatter bf = new BinaryFormatter();
            using (MemoryStream ms = new MemoryStream())
            {
                bf.Serialize(ms, ObjectToSerialize);
                SerialString = Convert.ToBase64String(ms.ToArray());
            }

            return SerialString;
        }

        /// <summary>
        /// This is the inverse of Serialize. Base64 that is not valid, or bytes of a type that
        /// cannot be loaded, throw to the caller.
        /// </summary>
        private object DeSerialize(string SerializationString)
        {
            Object NewObject;

            Byte[] MyByte = Convert.FromBase64String(SerializationString);
            using (MemoryStream MyMemoryStream = new MemoryStream(MyByte))
            {
                BinaryFormatter MyBinaryFormatter = new BinaryFormatter();
                NewObject = MyBinaryFormatter.Deserialize(MyMemoryStream);
            }

            return NewObject;
        }

        public void SendOnstateOfInterfaceChange()
        {
            if (OnstateOfInterfaceChange != null)
            {
                OnstateOfInterfaceChange();
            }
        }

        // Gestion du bouton permettant de supprimer une D-T.
        public void toolStripButtonDeleteTypcialDay_Click(object sender, EventArgs e)
        {
            if (SelectedTypicalDay != null)
            {
                // The events are cleared and the template's calendar dates are removed before the
                // template leaves the list. Those steps still hold a valid reference to it.
                SelectedTypicalDay.Events.Clear();
                if (MyCustomMultiCalendar != null)
                {
                    MyCustomMultiCalendar.DeleteAllDatesOfTypicalDay(SelectedTypicalDay);
                }

                // Suppression pure et simple.
                ListOfTypicalDays.Remove(SelectedTypicalDay);
                AutoSetListZoneSize();
                SelectedTypicalDay = null;

                Refresh();

                // pas de selection.
                if (MyCustomDailyScheduler != null)
                    MyCustomDailyScheduler.SetMyTypicalDay(SelectedTypicalDay);

                // On redessine les infos (ici sans jour type selectionnée === "..."
                DrawTypicalDayProperties(SelectedTypicalDay);
            }

            SendOnstateOfInterfaceChange();
            if (MyCustomMultiCalendar != null)
                MyCustomMultiCalendar.ActualizeColoredDate();
        }

        private void CustomTypicalDayList_EnabledChanged(object sender, EventArgs e)
        {
            if (Enabled)
            {
                // The enabled look uses white panels. The disabled look uses system control
                // colours, so the panel reads as inactive.
                panelFullList.BackColor = labelComments.BackColor = tableLayoutPanelComments.BackColor = ListZone.BackColor = Color.White;
                TitleLabel.BackColor = System.Drawing.SystemColors.ControlDarkDark;
                TitleLabel.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            }
            else
            {
                panelFullList.BackColor = labelComments.BackColor = tableLayoutPanelComments.BackColor = ListZone.BackColor = System.Drawing.SystemColors.Control;
                TitleLabel.BackColor = System.Drawing.SystemColors.ControlDark;
                TitleLabel.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            }
        }

        #endregion

        #region Passages de Reference

        public void DrawTypicalDayProperties(TypicalDayClass aTypicalDay)
        {
            // The label is reset to "..." first so that a null template, or one with no comment,
            // shows the placeholder.
            labelCommentsList.Text = "...";// On met pas "labelnametypicalday.text == ..." sinon update entre en boucle.
            if (aTypicalDay != null)
            {
                labelCommentsList.Text = aTypicalDay.Comments;
            }

        }

        /// <summary>
        /// This sets the selection without notifying the scheduler or listeners. It is meant to be
        /// called by the scheduler itself, which avoids a loop.
        /// </summary>
        public void SetMyTypicalDay(TypicalDayClass aTypicalDay)
        {
            SelectedTypicalDay = aTypicalDay;
            DrawTypicalDayProperties(SelectedTypicalDay);
            Refresh();
        }
        #endregion

        // Gestion de l'evenement du son relachement.
        private void ListZone_MouseUp(object sender, MouseEventArgs e)
        {
            DrawTypicalDayProperties(SelectedTypicalDay);
        }
        public void toolStripButtonAddInMultiCalendar_Click(object sender, EventArgs e)
        {
            // This requires CustomMultiCalendar to have been assigned, because there is no null
            // check here. A null selection is passed through as is.
            MyCustomMultiCalendar.AddAllSelectedDates(SelectedTypicalDay);
            MyCustomMultiCalendar.RefreshAllCustomCalendar();
        }
        public void toolStripButtonEdit_Click(object sender, EventArgs e)
        {
            if (SelectedTypicalDay != null)
            {
                CreateNewTypicalDay(SelectedTypicalDay, null, null);
            }
        }
        /// <summary>
        /// Selection wraps around at both ends. With nothing selected, either direction selects the
        /// first template. ListOfTypicalDays must not be null.
        /// </summary>
        public void SelectPreviousOrNextTypicalDay(ScrollSens aScrollSens)
        {
            if (ListOfTypicalDays.Count > 0)
            {
                if (SelectedTypicalDay != null)
                {
                    if (aScrollSens == ScrollSens.DOWN)
                    {
                        if (ListOfTypicalDays.IndexOf(SelectedTypicalDay) < ListOfTypicalDays.Count - 1)
                            SelectedTypicalDay = ListOfTypicalDays[ListOfTypicalDays.IndexOf(SelectedTypicalDay) + 1];
                        else
                            SelectedTypicalDay = ListOfTypicalDays[0];
                    }

                    if (aScrollSens == ScrollSens.UP)
                    {
                        if (ListOfTypicalDays.IndexOf(SelectedTypicalDay) > 0)
                            SelectedTypicalDay = ListOfTypicalDays[ListOfTypicalDays.IndexOf(SelectedTypicalDay) - 1];
                        else
                            SelectedTypicalDay = ListOfTypicalDays[ListOfTypicalDays.Count - 1];
                    }
                }
                else
                {
                    SelectedTypicalDay = ListOfTypicalDays[0];
                }

                Refresh();

                if (MyCustomDailyScheduler != null)
                    MyCustomDailyScheduler.SetMyTypicalDay(SelectedTypicalDay);

                DrawTypicalDayProperties(SelectedTypicalDay);

                SendOnstateOfInterfaceChange();
            }
        }

    }
}

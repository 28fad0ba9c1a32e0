/*
 * Fills static string tables with the text of each form and of the message boxes. Each table has
 * one row per text id and one column per language: English in column 0 and Italian in column 1.
 * load_all is the entry point. It runs every form loader and the message loader, then reads the
 * version label for the current language into the global settings. The tables are static arrays in
 * the nested translate class, so the whole program shares them, and each cell stays null until its
 * loader has run. Each loader writes only its own table, so their order does not matter, except
 * that the general table must be filled before the version is read.
 */
using System;
using System.Linq;
using static WindowsFormsApplication1.Util;

namespace WindowsFormsApplication1
{
    /// <summary>
    /// Holds no state of its own. Each method writes literal strings into the static tables of
    /// translate, so any instance can be used, and calling a loader again just overwrites the same
    /// cells with the same text.
    /// </summary>
    class language
    {
        //general
        public void translate_load_general()
        {
            //20
            //GENERAL
            //0STRING - NOT REGISTERED - single/multi student
            translate.lang_general[0, 0] = "NOT REGISTERED YET"; 
            // Every entry is a pair for one id n. Cell [n, 0] holds the English text and cell [n,
            // 1] the Italian text. The rows written here run from 0 to 19, which fills all 20 rows
            // of lang_general. Writing id 20 or higher would throw IndexOutOfRangeException when
            // this loader runs.
            translate.lang_general[0, 1] = "LICENZA NON ANCORA REGISTRATA";
            //1STRING - no position
            translate.lang_general[1, 0] = "No Position";
            // Ids are plain array indexes, so changing a row number changes what every reader of
            // that row shows. Append new texts after the last row, once the table size in
            // translate has been raised, rather than renumbering the rows here.
            translate.lang_general[1, 1] = "Nessuna Posizione";
            //2STRING - top
            translate.lang_general[2, 0] = "Top";
            translate.lang_general[2, 1] = "In Alto";
            //3STRING - middle
            translate.lang_general[3, 0] = "Middle";
            translate.lang_general[3, 1] = "In Mezzo";
            //4STRING - bottom
            translate.lang_general[4, 0] = "Bottom";
            translate.lang_general[4, 1] = "In Basso";
            //5STRING - no type
            translate.lang_general[5, 0] = "No Type";
            translate.lang_general[5, 1] = "Nessun bordo";
            //6STRING - question --> gray
            translate.lang_general[6, 0] = "Question --> Gray";
            // Rows 6 to 14 each pair a word category with a colour name inside the text itself.
            // The colour named to the user therefore comes only from these strings; nothing in
            // this file holds a colour value.
            translate.lang_general[6, 1] = "Domanda  -->  Grigio";
            //7STRING - decriptions --> blue
            translate.lang_general[7, 0] = "Description/Feeling --> Blue";
            translate.lang_general[7, 1] = "Descrizione/Sensazione --> Blu";
            //8STRING - social phrases --> pink
            translate.lang_general[8, 0] = "Social phrases --> Pink";
            translate.lang_general[8, 1] = "Frasi --> Rosa";
            //9STRING - requests --> red
            translate.lang_general[9, 0] = "Request/Command --> Red";
            translate.lang_general[9, 1] = "Richiesta/Comando --> Rosso";
            //10STRING - regulators --> brown
            translate.lang_general[10, 0] = "Regulators --> Brown";
            translate.lang_general[10, 1] = "Regole --> Marrone";
            //11STRING - people --> yellow
            translate.lang_general[11, 0] = "People --> Yellow";
            translate.lang_general[11, 1] = "Persone --> Giallo";
            //12STRING - objects --> red
            translate.lang_general[12, 0] = "Objects --> Red";
            // Row 12 names red, the same colour as row 9. They are still separate ids, so editing
            // one leaves the other as it is.
            translate.lang_general[12, 1] = "Oggetti --> Rosso";
            //13STRING - action --> tgreen
            translate.lang_general[13, 0] = "Action --> Green";
            translate.lang_general[13, 1] = "Azioni --> Verde";
            //14STRING - misc --> purple
            translate.lang_general[14, 0] = "Misc --> Purple";
            translate.lang_general[14, 1] = "Varie --> Viola";
            //15STRING - version
            translate.lang_general[15, 0] = "I Click --> I Talk v4.0";
            // Row 15 is the version label that load_all copies into global_variable.version. The
            // two language cells hold different version text, so the version shown depends on
            // which language column is selected.
            translate.lang_general[15, 1] = "Parla con un Click v1.0";
            //16STRING - single student
            translate.lang_general[16, 0] = "Single Student";
            translate.lang_general[16, 1] = "Mono Studente";
            //17STRING - Multi student
            translate.lang_general[17, 0] = "Multi Student";
            translate.lang_general[17, 1] = "Multi Studente";
            //18STRING - Website
            translate.lang_general[18, 0] = "www.aac-board.example";
            // The website and email rows also differ per language, so the contact details shown
            // follow the selected language column, the same way the labels do.
            translate.lang_general[18, 1] = "www.cartella-aac.example";
            //19STRING - Email
            translate.lang_general[19, 0] = "info@aac-board.example";
            // Index 19 is the top of a table sized 20 in translate. Adding a row after it needs
            // that size raised first.
            translate.lang_general[19, 1] = "info@cartella-aac.example";
        }
        //load all
        public void load_all()
        {
            // The general loader must run before the version assignment below. That assignment
            // reads lang_general[15, …], which is still null until translate_load_general has
            // filled it.
            translate_load_general();
            translate_load_form1();
            translate_load_form2();
            translate_load_form3();
            translate_load_form4();
            // form6 runs before form5 here. The order has no effect, because each loader writes
            // only its own array.
            translate_load_form6();
            translate_load_form5();
            translate_load_form7();
            translate_load_form8();
            // message_load fills mess, the message-box table, which none of the form loaders
            // touch.
            message_load();
            // global_variable.language picks the column: 0 gives the English cell and 1 the
            // Italian one. Because the tables have number_language = 2 columns, any other value
            // throws IndexOutOfRangeException here. For example, language 1 sets version to the
            // Italian text of row 15.
            Util.global_variable.version = translate.lang_general[15, global_variable.language];
            // version_main receives the value just stored in version. Doing this after the line
            // above is what makes both fields hold the same text for the chosen language.
            Util.global_variable.version_main = global_variable.version;

        }
        //form 1
        //main form
        public void translate_load_form1()
        {
            //2 STRING
            translate.lang_form1[0, 0] = "TALK";//talk
            // Row 0 is the speak button and row 1 the clear button. Message 26 and lang_form2 row
            // 55 quote these same words in each language, so renaming a button here means editing
            // those rows too.
            translate.lang_form1[0, 1] = "PARLA";//talk
            translate.lang_form1[1, 0] = "CLEAR";//clear
            translate.lang_form1[1, 1] = "RICOMINCIA";//clear
        }
        //form 2
        //settings and editor
        public void translate_load_form2()
        {
            //58 STRING
            translate.lang_form2[0, 0] = "Exit";//exit
            // lang_form2 covers two screens. Rows 0 to 38 are settings labels and rows 39 to 57
            // are editor labels, which together fill all 58 rows sized in translate.
            translate.lang_form2[0, 1] = "Esci";//exit
            translate.lang_form2[1, 0] = "General Preferences";//Genral
            translate.lang_form2[1, 1] = "Impostazioni generali";//Genral
            translate.lang_form2[2, 0] = "Image Preferences";//Image
            translate.lang_form2[2, 1] = "Impostazioni per immagini";//Image
            translate.lang_form2[3, 0] = "Color Preferences";//Color
            translate.lang_form2[3, 1] = "Impostazioni per colori";//Color
            translate.lang_form2[4, 0] = "Delete Options";//Delete
            translate.lang_form2[4, 1] = "Opzioni di ripristino";//Delete
            translate.lang_form2[5, 0] = "Audio Settings";//Audio Settings
            translate.lang_form2[5, 1] = "Impostazioni audio";//Audio Settings
            translate.lang_form2[6, 0] = "Play audio in the left panel";//Audio Settings
            translate.lang_form2[6, 1] = "Esegui audio nel pannello di sinistra";//Audio Settings
            translate.lang_form2[7, 0] = "Play audio in the right panel";//Audio Settings
            translate.lang_form2[7, 1] = "Esegui audio nel pannello di destra";
            translate.lang_form2[8, 0] = "Play audio in the sentence strip";//Audio Settings
            translate.lang_form2[8, 1] = "Esegui audio nel pannello principale";//Audio Settings
            translate.lang_form2[9, 0] = "Play audio while images load";//Audio Settings
            translate.lang_form2[9, 1] = "Esegui audio mentre le immagini si caricano";//Audio Settings
            translate.lang_form2[10, 0] = "Border Settings";//Border Settings
            translate.lang_form2[10, 1] = "Impostazioni dei bordi delle immagini";//Border Settings
            translate.lang_form2[11, 0] = "Show border around the images";//Image Border
            translate.lang_form2[11, 1] = "Mostra bordo intorno alle immagini";//Image Border
            translate.lang_form2[12, 0] = "Text Settings";//Text Settings
            translate.lang_form2[12, 1] = "Impostazioni del testo";//Text Settings
            translate.lang_form2[13, 0] = "Show text with the images";//Text Settings
            translate.lang_form2[13, 1] = "Mostra testo associato alle immagini";//Text Settings
            translate.lang_form2[14, 0] = "Images Bahaviour";//Images Behaviour
            translate.lang_form2[14, 1] = "Gestione delle immagini";//Images Behaviour
            translate.lang_form2[15, 0] = "Allow same images on strips";//Images behaviour
            // The \n embeds a line break in the Italian text, which is longer than the English.
            // The English cell of the same row stays on one line, so the two languages can differ
            // in line count for the same label.
            translate.lang_form2[15, 1] = "Permetti stessa immagine nel\npannello principale";//Images behaviour
            translate.lang_form2[16, 0] = "Randomize images on clear";//Images behaviour
            translate.lang_form2[16, 1] = "Posiziona immagini casualmente\ndopo pulsante ricomincia";//Images behaviour
            translate.lang_form2[17, 0] = "Font Settings";//Font Settings
            translate.lang_form2[17, 1] = "Impostazioni del carattere";//Font Settings
            translate.lang_form2[18, 0] = "Increase font when possible";//Font Settings
            translate.lang_form2[18, 1] = "Aumenta la grandezza del carattere\nquando possibile";//Font Settings
            translate.lang_form2[19, 0] = "Current font";//Font Settings
            translate.lang_form2[19, 1] = "Carattere attuale";//Font Settings
            translate.lang_form2[20, 0] = "Change font:";//Font Settings
            translate.lang_form2[20, 1] = "Cambia carattare";//Font Settings
            translate.lang_form2[21, 0] = "Switch Function";//Switch
            translate.lang_form2[21, 1] = "Funzione di Switch";//Switch
            translate.lang_form2[22, 0] = "Activate switch";//Switch
            translate.lang_form2[22, 1] = "Attiva switch";
            translate.lang_form2[23, 0] = "Current color";//Color Settings
            // The Italian cell of row 23 carries a second line with a click instruction that the
            // English cell lacks. The cells are independent, so each can hold its own amount of
            // text.
            translate.lang_form2[23, 1] = "Colore attuale\nClicca per cambiare";
            translate.lang_form2[24, 0] = "Set interval\n(seconds)"; //Switch
            translate.lang_form2[24, 1] = "Imposta intervallo\n(secondi)"; //Switch
            translate.lang_form2[25, 0] = "Apply Changes";//Apply Changes
            translate.lang_form2[25, 1] = "Conferma Impostazioni";//Apply Changes
            translate.lang_form2[26, 0] = "Click on the color you want to change";//Color Settings
            translate.lang_form2[26, 1] = "Clicca sul colore che vuoi cambiare";//Color Settings
            translate.lang_form2[27, 0] = "Sentence Strip";//Panels
            translate.lang_form2[27, 1] = "Pannello principale";//Panels
            translate.lang_form2[28, 0] = "Right Panel";//Panels
            translate.lang_form2[28, 1] = "Pannello Destro";//Panels
            translate.lang_form2[29, 0] = "Left\nPanel";//Panels
            translate.lang_form2[29, 1] = "Pannello\nSinistro";//Panels
            translate.lang_form2[30, 0] = "Delete Log Files";//Deleting options
            translate.lang_form2[30, 1] = "Cancella file di log";//Deleting options
            translate.lang_form2[31, 0] = "Delete ALL Logs Files";//Deleting options
            translate.lang_form2[31, 1] = "Cancella TUTTI\ni file di log";//Deleting options
            translate.lang_form2[32, 0] = "Delete Audio Files";//Deleting options
            translate.lang_form2[32, 1] = "Cancella File Audio";//Deleting options
            translate.lang_form2[33, 0] = "Delete ALL Audio Files";//Deleting options
            translate.lang_form2[33, 1] = "Cancella TUTTI\ni file audio";//Deleting options
            translate.lang_form2[34, 0] = "Delete Border Settings";//Deleting options
            translate.lang_form2[34, 1] = "Cancella Impostazioni dei Bordi";//Deleting options
            translate.lang_form2[35, 0] = "Delete ALL Border\nSettings";//Deleting options
            translate.lang_form2[35, 1] = "Cancella TUTTI\ni bordi delle immagini";//Deleting options
            translate.lang_form2[36, 0] = "Delete Text Settings";//Deleting options
            translate.lang_form2[36, 1] = "Cancella Impostazioni del Testo";//Deleting options
            translate.lang_form2[37, 0] = "Delete ALL Text\nSettings";//Deleting options
            translate.lang_form2[37, 1] = "Cancella TUTTI i testi delle immagini";//Deleting options
            translate.lang_form2[38, 0] = "DeActivate switch";//Switch
            // Row 38 is the deactivate counterpart of row 22, but it sits apart, after the delete
            // options. Callers rely on the row number, not on the text being placed near related
            // texts.
            translate.lang_form2[38, 1] = "DEAttiva switch";//Switch
            //EDITOR FORM
            translate.lang_form2[39, 0] = "Add new image";//Image
            // The editor screen's texts begin at row 39 and continue the same table. Settings and
            // editor labels therefore share one index space, and an id can never be reused for
            // both screens.
            translate.lang_form2[39, 1] = "Inserisci nuova immagine";//Image
            translate.lang_form2[40, 0] = "You are inside this category:";//Image
            translate.lang_form2[40, 1] = "Sei all'interno di questo gruppo";//Image
            translate.lang_form2[41, 0] = "Back";//Image
            translate.lang_form2[41, 1] = "Indietro";//Image
            translate.lang_form2[42, 0] = "Copy Image";//Image
            translate.lang_form2[42, 1] = "Copia Immagine";//Image
            translate.lang_form2[43, 0] = "Border Type";//Image
            translate.lang_form2[43, 1] = "Tipo Bordo";//Image
            translate.lang_form2[44, 0] = "Change text";//Image
            translate.lang_form2[44, 1] = "Cambia testo";//Image
            translate.lang_form2[45, 0] = "Play Audio";//Image
            translate.lang_form2[45, 1] = "Esegui Audio";//Image
            translate.lang_form2[46, 0] = "Record Custom";//Image
            translate.lang_form2[46, 1] = "Registra audio";//Image
            translate.lang_form2[47, 0] = "Press to Stop";//Image
            translate.lang_form2[47, 1] = "Premi per\nterminare";//Image
            translate.lang_form2[48, 0] = "Change Image";//Image
            translate.lang_form2[48, 1] = "Cambia Immagine";//Image
            translate.lang_form2[49, 0] = "Add new category";//Images 
            translate.lang_form2[49, 1] = "Inserisci nuovo gruppo";//Images 
            translate.lang_form2[50, 0] = "Enter\nCategory";//Images
            translate.lang_form2[50, 1] = "Entra nel\nGruppo";//Images
            translate.lang_form2[51, 0] = "Order";
            translate.lang_form2[51, 1] = "Ordine";
            translate.lang_form2[52, 0] = "Visible";
            translate.lang_form2[52, 1] = "Visibile";
            translate.lang_form2[53, 0] = "You";//Switch
            translate.lang_form2[53, 1] = "Tu";//Switch
            translate.lang_form2[54, 0] = "Show images instead of text";//Switch
            translate.lang_form2[54, 1] = "Mostra immagini al posto del testo";//Switch
            // Row 55 quotes, in each language, the two main button texts defined in lang_form1. It
            // has to be kept in step with those rows.
            translate.lang_form2[55, 0] = "TALK/CLEAR Option";//Switch
            translate.lang_form2[55, 1] = "PARLA/RICOMINCIA Opzioni";//Switch
            translate.lang_form2[56, 0] = "Delete\nCategory";//Images
            translate.lang_form2[56, 1] = "Elimina\nCategoria";//Images
            translate.lang_form2[57, 0] = "Delete\nImage";//Images
            // Row 57 is the last index of the 58-row table. New editor texts need the size in
            // translate raised before they are written here.
            translate.lang_form2[57, 1] = "Elimina\nImmagine";//Images
        }
        //form 3 - edit imgs
        public void translate_load_form3()
        {
            //28 STRING
            translate.lang_form3[0, 0] = "Exit";
            // Rows 0 to 27 fill the 28-row lang_form3 table for the image editing screen. As
            // elsewhere, the first index is the id and the second the language.
            translate.lang_form3[0, 1] = "Esci";
            translate.lang_form3[1, 0] = "Load Image";
            translate.lang_form3[1, 1] = "Carica Immagine";
            translate.lang_form3[2, 0] = "Paste Image";
            translate.lang_form3[2, 1] = "Incolla Immagine";
            translate.lang_form3[3, 0] = "Capture from camera";
            translate.lang_form3[3, 1] = "Cattura da webcam";
            translate.lang_form3[4, 0] = "Capture";
            translate.lang_form3[4, 1] = "Cattura";
            translate.lang_form3[5, 0] = "Create from text";
            translate.lang_form3[5, 1] = "Crea da testo";
            translate.lang_form3[6, 0] = "Auto resize";
            translate.lang_form3[6, 1] = "Ridimensiona\nautomaticamente";
            translate.lang_form3[7, 0] = "Crop control";
            translate.lang_form3[7, 1] = "Ritaglia";
            translate.lang_form3[8, 0] = "Reset";
            translate.lang_form3[8, 1] = "Ripristina";
            translate.lang_form3[9, 0] = "Apply";
            translate.lang_form3[9, 1] = "Conferma";
            translate.lang_form3[10, 0] = "Create image";
            translate.lang_form3[10, 1] = "Crea immagine";
            translate.lang_form3[11, 0] = "Modify image";
            translate.lang_form3[11, 1] = "Modifica immagine";
            translate.lang_form3[12, 0] = "Preview final image";
            translate.lang_form3[12, 1] = "Anteprima immagine";
            translate.lang_form3[13, 0] = "Apply\nchanges";
            translate.lang_form3[13, 1] = "Conferma\nmodifiche";
            translate.lang_form3[14, 0] = "Step1";
            // Rows 14 to 17 number the four steps in order. The English cells have no space before
            // the digit while the Italian ones do; each cell is used exactly as written.
            translate.lang_form3[14, 1] = "Fase 1";
            translate.lang_form3[15, 0] = "Step2";
            translate.lang_form3[15, 1] = "Fase 2";
            translate.lang_form3[16, 0] = "Step3";
            translate.lang_form3[16, 1] = "Fase 3";
            translate.lang_form3[17, 0] = "Step4";
            translate.lang_form3[17, 1] = "Fase 4";
            translate.lang_form3[18, 0] = "Text Control";
            translate.lang_form3[18, 1] = "Controllo Testo";
            translate.lang_form3[19, 0] = "Font Size";
            translate.lang_form3[19, 1] = "Dimensione carattere";
            translate.lang_form3[20, 0] = "Color";
            translate.lang_form3[20, 1] = "Colore";
            translate.lang_form3[21, 0] = "Create";
            translate.lang_form3[21, 1] = "Crea";
            translate.lang_form3[22, 0] = "Resize";
            translate.lang_form3[22, 1] = "Ridimensiona";
            translate.lang_form3[23, 0] = "Add Imaage";
            translate.lang_form3[23, 1] = "Aggiungi\nImmagine";
            translate.lang_form3[24, 0] = "Change Image";
            translate.lang_form3[24, 1] = "Modifica\nImmagine";
            translate.lang_form3[25, 0] = "or"; //crop
            translate.lang_form3[25, 1] = "oppure"; //crop
            translate.lang_form3[26, 0] = "Crop"; //crop
            translate.lang_form3[26, 1] = "OK"; //crop
            translate.lang_form3[27, 0] = "To repository on line"; 
            translate.lang_form3[27, 1] = "Niente da incollare";
        }
        //form 4 - add/edit/delete students
        public void translate_load_form4()
        {
            //8STRING
            translate.lang_form4[0, 0] = "Exit";
            // Eight rows, 0 to 7, for the student management screen. They fill the 8-row
            // lang_form4 table exactly.
            translate.lang_form4[0, 1] = "Esci";
            translate.lang_form4[1, 0] = "Write name of new student";
            translate.lang_form4[1, 1] = "Nome nuovo studente";
            translate.lang_form4[2, 0] = "Add New Student";
            translate.lang_form4[2, 1] = "Aggiungi studente";
            translate.lang_form4[3, 0] = "Select Student:";
            translate.lang_form4[3, 1] = "Seleziona studente:";
            translate.lang_form4[4, 0] = "Edit";
            translate.lang_form4[4, 1] = "Modifica";
            translate.lang_form4[5, 0] = "Delete";
            translate.lang_form4[5, 1] = "Elimina";
            translate.lang_form4[6, 0] = "!!! WAIT !!!";
            translate.lang_form4[6, 1] = "!!! ATTENDERE !!!";
            translate.lang_form4[7, 0] = "Add Student";
            translate.lang_form4[7, 1] = "Inserisci studente";
        }
        //form 5 - license
        public void translate_load_form5()
        {
            //5 STRING
            translate.lang_form5[0, 0] = "Exit";
            // Five rows, 0 to 4, for the licence screen. The Italian cells are upper case and the
            // English ones mixed case, so letter case is set per cell; nothing in this file
            // changes it.
            translate.lang_form5[0, 1] = "ESCI";
            translate.lang_form5[1, 0] = "Register";
            translate.lang_form5[1, 1] = "REGISTRATI";
            translate.lang_form5[2, 0] = "Try";
            translate.lang_form5[2, 1] = "PROVA";
            translate.lang_form5[3, 0] = "Start";
            translate.lang_form5[3, 1] = "INIZIA";
            translate.lang_form5[4, 0] = "This software is not licensed to you";
            // The English cell of row 4 has the same text as message 0. They are separate cells,
            // so editing one leaves the other unchanged.
            translate.lang_form5[4, 1] = "QUESTO SOFTWARE NON HA UNA LICENZA VALIDA";

        }
       
        //form 6 - activities
        public void translate_load_form6()
        {
            //8STRING
            translate.lang_form6[0, 0] = "Exit";
            // Eight rows, 0 to 7, fill lang_form6 for the activity screen.
            translate.lang_form6[0, 1] = "Esci";
            translate.lang_form6[1, 0] = "Write name of new activity";
            translate.lang_form6[1, 1] = "Nome nuova attivita'";
            translate.lang_form6[2, 0] = "Add New Activity";
            translate.lang_form6[2, 1] = "Aggiungi attivita'";
            translate.lang_form6[3, 0] = "Select ";
            // Rows 3 and 7 carry leading or trailing spaces. Row 6 starts with a possessive ending
            // and a line break in the English cell. These texts read correctly only when joined
            // directly to neighbouring text, and trimming the spaces would run the words together.
            translate.lang_form6[3, 1] = " Seleziona ";
            translate.lang_form6[4, 0] = "Edit";
            translate.lang_form6[4, 1] = "Modifica";
            translate.lang_form6[5, 0] = "Delete";
            translate.lang_form6[5, 1] = "Elimina";
            translate.lang_form6[6, 0] = "'s\nNew Activity";
            translate.lang_form6[6, 1] = "\nNuova Attivita'";
            translate.lang_form6[7, 0] = " Activity";
            translate.lang_form6[7, 1] = " Attivita'";
        }
        //form 7 - edit activity
        public void translate_load_form7()
        {
            //3STRING
            translate.lang_form7[0, 0] = "Exit";
            // Three rows, 0 to 2, for renaming an activity. Row 2 ends without a space or colon,
            // so any text appended to it needs its own separator.
            translate.lang_form7[0, 1] = "Esci";
            translate.lang_form7[1, 0] = "Save";
            translate.lang_form7[1, 1] = "Salva";
            translate.lang_form7[2, 0] = "The new name is";
            translate.lang_form7[2, 1] = "Il nuovo nome e'";
        }
        //form 8 - WEB Registration
        public void translate_load_form8()
        {
            //10STRING
            translate.lang_form8[0, 0] = "Exit";
            // Ten rows, 0 to 9, for registration. Rows 2 and 3 hold the same text in both
            // languages, and row 4 has the same words split over two lines. Each is still its own
            // id.
            translate.lang_form8[0, 1] = "Esci";
            translate.lang_form8[1, 0] = "Register\nlicense";
            translate.lang_form8[1, 1] = "Registra\nlicenza";
            translate.lang_form8[2, 0] = "WEB Registration";
            translate.lang_form8[2, 1] = "Registrazione WEB";
            translate.lang_form8[3, 0] = "WEB Registration";
            translate.lang_form8[3, 1] = "Registrazione WEB";
            translate.lang_form8[4, 0] = "WEB\nRegistration";
            translate.lang_form8[4, 1] = "Registrazione\nWEB";
            translate.lang_form8[5, 0] = "Manual Registration";
            translate.lang_form8[5, 1] = "Registrazione Manuale";
            translate.lang_form8[6, 0] = "Multilicense codes";
            translate.lang_form8[6, 1] = "Codici Multi-licenza";
            translate.lang_form8[7, 0] = "If you know your registration number write it here than click Register License";
            translate.lang_form8[7, 1] = "Se conosci il tuo numero di registrazione scrivilo qui sotto e clicca Registra Licenza";
            translate.lang_form8[8, 0] = "Number A";
            translate.lang_form8[8, 1] = "Numero B";//scambio
            translate.lang_form8[9, 0] = "Number B";
            translate.lang_form8[9, 1] = "Numero B";
        }
        //MESSSAGES
        //load messages
        public void message_load()
        {
            //57 MESSAGE COUPLES
            //0MESS
            translate.mess[0, 0] = "This software is not licensed to you";
            // mess has 57 rows, 0 to 56. Many messages come in pairs of a short title and a longer
            // text; for example, row 35 names the delete-all-logs action and row 36 asks for
            // confirmation.
            translate.mess[0, 1] = "Questo software non ha una licenza valida";
            //1MESS
            translate.mess[1, 0] = "Student name cannot be empty";
            translate.mess[1, 1] = "Il nome utente non puo' essere vuoto";
            //2MESS
            translate.mess[2, 0] = "Edit student name";
            translate.mess[2, 1] = "Modifica nome utente";
            //3MESS
            translate.mess[3, 0] = "Activity name cannot be empty";
            translate.mess[3, 1] = "Il nome attivita' non puo' essere vuoto";
            //4MESS
            translate.mess[4, 0] = "Edit activity name";
            translate.mess[4, 1] = "Modifica nome attivita'";
            //5MESS
            translate.mess[5, 0] = "You can only have a DEMO student";
            translate.mess[5, 1] = "Puoi avere solo un utente";
            //6MESS
            translate.mess[6, 0] = "DEMO VERSION";
            translate.mess[6, 1] = "VERSIONE DIMOSTRATIVA";
            //7MESS
            translate.mess[7, 0] = "Demo Version - You can not delete any student";
            translate.mess[7, 1] = "Versione Dimostrativa - Non puoi eliminare nessun utente";
            //8MESS
            translate.mess[8, 0] = "Single Student Version - You can not delete this student";
            translate.mess[8, 1] = "Versione Utente Singolo - Non puoi eliminare questo utente";
            //9MESS
            translate.mess[9, 0] = "SINGLE STUDENT VERSION";
            translate.mess[9, 1] = "VERSIONE SINGOLO UTENTE";
            //10MESS
            translate.mess[10, 0] = "Delete Student";
            translate.mess[10, 1] = "Elimina Utente";
            //11MESS
            translate.mess[11, 0] = "and ALL the contents related?";
            translate.mess[11, 1] = "e TUTTO il suo contenuto?";
            //12MESS
            translate.mess[12, 0] = "Are you sure you want to delete the student ";
            // Row 12 ends with a space, so text appended directly after it stays a separate word.
            // Row 11 reads as the continuation of the same question, and row 21 ends with a space
            // in the same way.
            translate.mess[12, 1] = "Sei sicuro di voler elimnare l'utente ";
            //13MESS
            translate.mess[13, 0] = "Demo Version - You can not edit any student";
            translate.mess[13, 1] = "Versione Dimostrativa - Non puoi modificare nessun utente";
            //14MESS
            translate.mess[14, 0] = "Demo Version - You can not add any student";
            translate.mess[14, 1] = "Versione Dimostrativa - Non puoi aggiungere nessun utente";
            //15MESS
            translate.mess[15, 0] = "Single Student Version - You cannot add any student";
            translate.mess[15, 1] = "Versione Utente Singolo - Non puoi aggiungere nessun utente'";
            //16MESS
            translate.mess[16, 0] = "Student check";
            translate.mess[16, 1] = "Controllo utente";
            //17MESS
            translate.mess[17, 0] = "Student already exists!";
            translate.mess[17, 1] = "Questo utente esiste! Scegli un altro nome";
            //18MESS
            translate.mess[18, 0] = "Student name has to be longer!";
            translate.mess[18, 1] = "Il nome utente deve essere piu' lungo!";
            //19MESS
            translate.mess[19, 0] = "Demo Version - You can not edit any activity";
            translate.mess[19, 1] = "Versione Dimostrativa - Non puoi aggiungere nessuna attivita'";
            //20MESS
            translate.mess[20, 0] = "Demo Version - You can not delete any activity";
            translate.mess[20, 1] = "Versione Dimostrativa - Non puoi eliminare nessuna attivita'";
            //21MESS
            translate.mess[21, 0] = "Are you sure you want to delete the activity ";
            translate.mess[21, 1] = "Sei sicuro di voler eliminare l'attivita' ";
            //22MESS
            translate.mess[22, 0] = "Delete Activity";
            translate.mess[22, 1] = "Elimina Attivita'";
            //23MESS
            translate.mess[23, 0] = "Activity check";
            translate.mess[23, 1] = "Controllo attivita'";
            //24MESS
            translate.mess[24, 0] = "Activity already exsits!";
            translate.mess[24, 1] = "Questo attivita' esiste! Scegli un altro nome";
            //25MESS
            translate.mess[25, 0] = "Activity name has to be longer!";
            translate.mess[25, 1] = "Il nome attivita' deve essere piu' lungo!";
            //26MESS
            translate.mess[26, 0] = "Demo Version - No more than 2 clicks - Click CLEAR to reset";
            // Row 26 names the clear button with the same words as lang_form1 row 1 in each
            // language. If that button text changes, this message no longer matches what the user
            // sees.
            translate.mess[26, 1] = "Versione Dimostrativa - Solo due click del mouse - Clicca RICOMINCIA per riniziare";
            //27MESS
            translate.mess[27, 0] = "Congratulations! You have registered your copy of the software: ";
            translate.mess[27, 1] = "Congratulazioni! hai registrato la tua copia del software: ";
            //28MESS
            translate.mess[28, 0] = "LICENSE REGISTRATION";
            translate.mess[28, 1] = "REGISTRAZIONE LICENZA";
            //29MESS
            translate.mess[29, 0] = "I am sorry your license is not valid. Try again";
            translate.mess[29, 1] = "Mi dispiace la tua licenza non e' valida. Prova ancora.";
            //30MESS
            translate.mess[30, 0] = "";
            // Row 30 holds empty strings in both languages, which keeps every later message at its
            // own index. Removing the row would shift ids 31 to 56 down by one, and every reader
            // would get the wrong message.
            translate.mess[30, 1] = "";
            //31MESS
            translate.mess[31, 0] = "Your Image has been copied";
            translate.mess[31, 1] = "L'immagine e' stata copiata";
            //32MESS
            translate.mess[32, 0] = "Copy Image";
            translate.mess[32, 1] = "Copia Immagine";
            //33MESS
            translate.mess[33, 0] = "Error copying the image";
            translate.mess[33, 1] = "Errore copia immagine";
            //34MESS
            translate.mess[34, 0] = "Your Image has been copied";
            // Rows 31 and 34 carry the same English text under different ids, so each can be
            // edited on its own.
            translate.mess[34, 1] = "La tua immagine e' stata copiata";
            //35MESS
            translate.mess[35, 0] = "Delete ALL logs";
            translate.mess[35, 1] = "Cancella TUTTI i logs";
            //36MESS
            translate.mess[36, 0] = "Are you sure you want to delete ALL the logs?";
            translate.mess[36, 1] = "Sei sicuro di volere cancellare tutti i logs?";
            //37MESS
            translate.mess[37, 0] = "Delete ALL audio";
            translate.mess[37, 1] = "Cancella TUTTI i file audio";
            //38MESS
            translate.mess[38, 0] = "Are you sure you want to delete ALL the audio?";
            translate.mess[38, 1] = "Sei sicuro di volere cancellare tutti i file audio?";
            //39MESS
            translate.mess[39, 0] = "Delete ALL Text Info";
            translate.mess[39, 1] = "Cancella TUTTI i testi";
            //40MESS
            translate.mess[40, 0] = "Are you sure you want to delete ALL the info about text?";
            translate.mess[40, 1] = "Sei sicuro di volere cancellare tutti i testi delle immagini?";
            //41MESS
            translate.mess[41, 0] = "Delete ALL Border Info";
            translate.mess[41, 1] = "Cancella TUTTI i bordi delle immagini";
            //42MESS
            translate.mess[42, 0] = "Are you sure you want to delete ALL the info about border?";
            translate.mess[42, 1] = "Sei sicuro di volere cancellare tutti i bordi delle immagini?";
            //43MESS
            translate.mess[43, 0] = "IMAGE CHECK";
            translate.mess[43, 1] = "CONTROLLO IMMAGINE";
            //44MESS
            translate.mess[44, 0] = "Image too small to be resized";
            translate.mess[44, 1] = "Immagine troppo piccola per essere ridimensionata";
            //45MESS
            translate.mess[45, 0] = "Image too small. You can not crop anything!";
            translate.mess[45, 1] = "L'immagine e' troppo piccola. Noi puoi fare nessun ritaglio";
            //46MESS
            translate.mess[46, 0] = "You are too close to the border of the image!";
            translate.mess[46, 1] = "Sei troppo vicino al bordo dell'immagine!";
            //47MESS
            translate.mess[47, 0] = "CAMERA";
            translate.mess[47, 1] = "WEB CAMERA";
            //48MESS
            translate.mess[48, 0] = "No camera found";
            translate.mess[48, 1] = "Nessuna WEB Cam trovata";
            //49MESS
            translate.mess[49, 0] = "Demo Version - You cannot save the image";
            translate.mess[49, 1] = "Version Demo - Non puoi salvare l'immagine";
            //50MESS
            translate.mess[50, 0] = "Text length";
            translate.mess[50, 1] = "Lunghezza Testo";
            //51MESS
            translate.mess[51, 0] = "The text must contains at least a character";
            translate.mess[51, 1] = "Il testo deve contenere almeno un carattere";
            //52MESS
            translate.mess[52, 0] = "Nothing to paste";
            translate.mess[52, 1] = "Niente da incollare";
            //53MESS
            translate.mess[53, 0] = "Delete Category";
            translate.mess[53, 1] = "Elimina Categoria";
            //54MESS
            translate.mess[54, 0] = "Are you sure you want to delete this category?";
            translate.mess[54, 1] = "Sei sicuro di volere eliminare questa categoria?";
            //55MESS
            translate.mess[55, 0] = "Delete Image";
            translate.mess[55, 1] = "Elimina Immagine";
            //56MESS
            translate.mess[56, 0] = "Are you sure you want to delete this image?";
            // Row 56 is the last index. Adding message 57 requires raising the row count of mess
            // in translate from 57 to 58 first; otherwise the write throws
            // IndexOutOfRangeException when message_load runs.
            translate.mess[56, 1] = "Sei sicuro di volere eliminare questa immagine?";
        }
        //TRANSLATION
        public class translate
        {
            /// <summary>
            /// C# runs static field initializers in textual order, so number_language is already 2
            /// when the arrays below are sized. Moving this line below them would give every table
            /// a second dimension of 0, and each write in the loaders would throw. A third language
            /// means raising this count and writing an [n, 2] cell for every row; any row left
            /// without one stays null.
            /// </summary>
            public static int number_language= 2;
            /// <summary>
            /// Each table is a rectangular array of rows by languages. Arrays start with default
            /// values, so every cell is null until the matching loader in language has run.
            /// </summary>
            public static string[,] lang_general = new string[20, number_language];//all general strings

            //101011 = 2 strings
            public static string[,] lang_form1 = new string[2, number_language];//SENTENCE STRIP strings
            //101012 = 58 strings
            public static string[,] lang_form2 = new string[58, number_language];//settings and editor strings

            //101013 = 28 strings
            public static string[,] lang_form3 = new string[28, number_language];
            //101014 = 8 strings
            public static string[,] lang_form4 = new string[8, number_language];
            //101015 = 5 strings
            public static string[,] lang_form5 = new string[5, number_language];
            //101016 = 8 strings
            public static string[,] lang_form6 = new string[8, number_language];
            //101017 = 3 strings
            public static string[,] lang_form7 = new string[3, number_language];
            //101018 = 10 strings
            public static string[,] lang_form8 = new string[10, number_language];
            //101020 = 57 strings
            public static string[,] mess = new string[57, number_language];
        }
    }
}

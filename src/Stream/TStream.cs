using System;
using System.Collections;
using System.Text;
using System.IO;
using System.Globalization;

namespace Stream
{
    //оболочка для save  load
    public class TStream
    {
        public bool bStruct; //тип
        public ArrayList lList = new ArrayList(); //список данных
        public string sName; //имя
        private ArrayList lTree = new ArrayList(); //список для записи структур данных
        public static string sPath = ""; //Путь для сохранения данных
        private TStream tStruct; //Указатель на последнюю записанную структуру данных
        private TStream tData; //Указатель на последнюю записанную запись данных
        private string sIndent = "\t"; //Отступ для текстового варианта
        private string sSeparator = "\t"; //Разделитель для текстового варианта

        //Структура TStream
        public TStream() { ; }
        //Структура TStream
        public TStream(bool blStruct, string slName)
        {
            bStruct = blStruct;
            sName = slName;
        }
        //Структура TStream
        public TStream(string slIndent, string slSeparator)
        {
            Set(slIndent, slSeparator);
        }
        //Структура TStream
        public TStream(string slFileName)
        {
            Load(slFileName);
        }
        //Структура TStream
        public TStream(string slFileName, string slIndent, string slSeparator)
        {
            Set(slIndent, slSeparator);
            Load(slFileName);
        }
        //Установить новую структуру данных
        public void CreateStruct(string slName)
        {
            // Nodes are created with bStruct true for "{...}" blocks and false for named value
            // lists.
            TStream tStream = new TStream(true, slName); //Создать объект новой структуры

            // When no struct is open the new struct becomes a top-level entry of this object's own
            // list; otherwise it nests under the current open struct.
            if (lTree.Count == 0) lList.Add(tStream); //Корневая структура
            else tStruct.lList.Add(tStream);   //Если список пустой, то корневая иначе вставить к указателю

            tStruct = tStream; //Установить указатель
            lTree.Add(tStream); //Данный объект стал указателем
        }
        //Создать новые данные
        public void AddData(string slName)
        {
            // AddData overloads need an open struct; called before CreateStruct, tStruct is null
            // and adding to it throws.
            tData = new TStream(false, slName); //Создать объект новой записи
            tStruct.lList.Add(tData); //Установить указатель
        }
        //Создать новые текст
        public void AddData(string slName, string slValue)
        {
            tData = new TStream(false, slName); //Создать объект новой записи
            tData.lList.Add(slValue); //Сохранить значение
            tStruct.lList.Add(tData); //Установить указатель
        }
        //Создать новые целое число
        public void AddData(string slName, int ilValue)
        {
            tData = new TStream(false, slName); //Создать объект новой записи
            tData.lList.Add(ilValue.ToString()); //Сохранить значение
            tStruct.lList.Add(tData); //Установить указатель
        }
        //Создать новый вещественное число
        public void AddData(string slName, float flValue)
        {
            tData = new TStream(false, slName); //Создать объект новой записи
            tData.lList.Add(flValue.ToString()); //Сохранить значение
            tStruct.lList.Add(tData); //Установить указатель
        }
        //Создать новый вещественное число
        public void AddData(string slName, double flValue)
        {
            tData = new TStream(false, slName); //Создать объект новой записи
            tData.lList.Add(flValue.ToString()); //Сохранить значение
            tStruct.lList.Add(tData); //Установить указатель
        }
        //Создать новый запись текстов с одним именем
        public void AddData(string[] slData)
        {
            // The first element is the record name and the rest are its values, matching how Load
            // splits a data line.
            tData = new TStream(false, slData[0]); //Создать объект новой записи
            if (slData.Length > 1)
            {
                for (int i = 1; i < slData.Length; i++) tData.lList.Add(slData[i]); //Составить данные записи
            }
            tStruct.lList.Add(tData); //Установить указатель
        }
        //Создать новый запись целых чисел с одним именем
        public void AddData(string slName, int[] list)
        {
            tData = new TStream(false, slName); //Создать объект новой записи
            foreach (int item in list) tData.lList.Add(item.ToString()); //Составить данные записи
            tStruct.lList.Add(tData); //Установить указатель
        }
        //Создать новый запись вещественных чисел с одним именем
        public void AddData(string slName, float[] list)
        {
            tData = new TStream(false, slName); //Создать объект новой записи
            foreach (float item in list) tData.lList.Add(item.ToString()); //Составить данные записи
            tStruct.lList.Add(tData); //Установить указатель
        }
        //Создать новый запись вещественных чисел с одним именем
        public void AddData(string slName, double[] list)
        {
            tData = new TStream(false, slName); //Создать объект новой записи
            foreach (double item in list) tData.lList.Add(item.ToString()); //Составить данные записи
            tStruct.lList.Add(tData); //Установить указатель
        }
        //Добавить в запись новый текст
        public void AddValue(string slValue) { tData.lList.Add(slValue); }
        //Добавить в запись новой целое число
        public void AddValue(int ilValue) { tData.lList.Add(ilValue.ToString()); }
        //Добавить в запись новой веществоное число
        public void AddValue(float flValue) { tData.lList.Add(flValue.ToString()); }
        //Добавить в запись новой веществоное число
        public void AddValue(double flValue) { tData.lList.Add(flValue.ToString()); }
        //Добавить в запись новое логическое значение
        public void AddValue(bool blValue) { tData.lList.Add(blValue.ToString()); }
        //Завершить запись и подняться наверх
        public void EndStruct()
        {
            // lTree is the stack of open structs; EndStruct pops one and points tStruct back at
            // its parent.
            if (lTree.Count == 0) return; //Нет корневой структуры
            // Closing the root leaves tStruct pointing at it, so later AddData calls still land in
            // the root.
            if (lTree.Count == 1) lTree.Clear();  //Корневая структура последняя, очистить список указателей
            else
            {
                lTree.RemoveAt(lTree.Count - 1); //Стереть последний указатель
                tStruct = (TStream)lTree[lTree.Count - 1]; //Установит предыдущий указатель
            }
        }
        //Завершить записи структур данных
        public void RootStruct() { lTree.Clear(); }
        //Получить подструкту с заявленным именем
        public TStream GetStruct(string slName)
        {
            // Returns an empty node rather than null when the name is missing, so callers can
            // chain Get calls.
            foreach (TStream tlStream in lList) if (tlStream.sName == slName) return tlStream;
            return new TStream();
        }
        //Получить данные
        public void Get(ref string slValue)
        {
            slValue = GetString(0);
        }
        //Получить данные
        public void Get(ref int ilValue)
        {
            ilValue = GetInt(0);
        }
        //Получить данные
        public void Get(ref float flValue)
        {
            flValue = GetFloat(0);
        }
        //Получить данные
        public void Get(ref double flValue)
        {
            flValue = GetDouble(0);
        }
        //Получить массив целый
        public void Get(ref int[] ilValue)
        {
            // Array Get writes one element per stored value without resizing; the caller's array
            // must be at least lList.Count long.
            for (int i = 0; i < lList.Count; i++) ilValue[i] = GetInt(i);
        }
        //Получить массив вещественный
        public void Get(ref float[] flValue)
        {
            for (int i = 0; i < lList.Count; i++) flValue[i] = GetFloat(i);
        }
        //Получить массив вещественный
        public void Get(ref double[] flValue)
        {
            for (int i = 0; i < lList.Count; i++) flValue[i] = GetDouble(i);
        }
        //Получить строку
        public string GetString(int ilIndex)
        {
            return lList[ilIndex].ToString();
        }
        //Получить значение целое
        public int GetInt(int ilIndex)
        {
            return int.Parse(lList[ilIndex].ToString());
        }
        //Получить значение вещественное
        public float GetFloat(int ilIndex)
        {
            // Commas become dots before an invariant parse, so values written with either decimal
            // separator load the same under any culture.
            return float.Parse(lList[ilIndex].ToString().Replace(",", "."), CultureInfo.InvariantCulture);
        }
        //Получить значение вещественное
        public double GetDouble(int ilIndex)
        {
            // Same rule as GetFloat; for example 1.5 saved as "1,5" or "1.5" loads as 1.5.
            return double.Parse(lList[ilIndex].ToString().Replace(",", "."), CultureInfo.InvariantCulture);
        }
        //Получить значение логическое
        public bool GetBool(int ilIndex)
        {
            return bool.Parse(lList[ilIndex].ToString());
        }
        //Сохранить в файл
        public void Save(string slFileName)
        {
            Save(slFileName, false);
        }
        //Сохранить в файл с кодированием
        public void Save(string slFileName, bool blCode)
        {
            // FileMode.Create truncates any existing file.
            FileStream flFile = new FileStream(slFileName, FileMode.Create);
            StreamWriter sWrite = new StreamWriter(flFile, Encoding.Unicode);
            // A leading 0xFFFF character marks an encoded file; CheckCode looks for it on load.
            if (blCode) sWrite.Write((char)0xFFFF);
            foreach (TStream tStream in lList) Save(sWrite, tStream, 0, blCode);
            sWrite.Close();
            flFile.Close();
        }
        //Сохранить структуру в текстовый файл
        private void Save(StreamWriter slWrite, TStream tlStream, int ilIndent, bool blCode)
        {
            string sValue = "";
            string sIndnt = "";
            // Nesting depth sets indentation; depth 2 with the default tab gives two tabs.
            for (int i = 0; i < ilIndent; i++) sIndnt += sIndent; //Заполнить пробелами.
            if (tlStream.bStruct) //Структура?
            {
                // A struct is written as its name, separator and "{", then its children one level
                // deeper, then "}" on its own line.
                Write(slWrite, sIndnt + tlStream.sName + sSeparator + "{", blCode); //Открытие структруы

                foreach (TStream item in tlStream.lList) Save(slWrite, item, ilIndent + 1, blCode); //Записать структуру

                Write(slWrite, sIndnt + "}", blCode); //Закрытие структуры
            }
            else //Данные?
            {
                sValue = tlStream.sName; //Имя 
                // Each value follows the name, separated by sSeparator, so a value containing the
                // separator splits into extra values on load.
                foreach (string item in tlStream.lList) sValue += sSeparator + item; //Значения поля
                Write(slWrite, sIndnt + sValue, blCode);
            }
        }
        //Загрузить из файла
        public void Load(string slFileName)
        {
            string[] sRead;
            string sLine = "";
            Clear();
            // A missing file leaves the tree empty instead of throwing.
            if (!File.Exists(slFileName)) return;
            FileStream flFile = new FileStream(slFileName, FileMode.Open);
            // Written with Encoding.Unicode but read with Encoding.Default; the reader's
            // byte-order-mark detection is relied on to pick UTF-16.
            StreamReader sRead0 = new StreamReader(flFile, Encoding.Default);
            sRead = Read(flFile, sRead0); //Считать строки файла
            sRead0.Close();
            flFile.Close();
            //Анализ строки
            foreach (string sTmp in sRead)
            {
                if (sTmp == "") continue; //В строке ничего
                sLine = sTmp; //Есть строка
                //Есть отступ в начале?
                if (sIndent != "") sLine = sLine.TrimStart(sIndent.ToCharArray());
                //Распилить текст на кусочки
                string[] s = sLine.Split(new string[] { sSeparator }, StringSplitOptions.None);
                // A line whose second field is "{" opens a struct; a lone "}" closes one; anything
                // else is a data line.
                if (s.Length > 1 && s[1] == "{") CreateStruct(s[0]); //Новая структура
                else if (s[0] == "}") EndStruct(); //Завешить запись структуры
                else AddData(s); //Это данные
            }
        }
        //Прочитать строки из файла
        private string[] Read(FileStream flFile, StreamReader sRead)
        {
            bool blCode = CheckCode(flFile, sRead); //Файл записан в кодирование?
            string sLine = sRead.ReadToEnd();
            if (blCode) sLine = Code(sLine);
            // Splitting on both CR and LF yields empty strings between them, which Load skips.
            return sLine.Split(new char[] { '\r', '\n' });
        }
        //Записать в фаил по частям
        private void Write(StreamWriter slWrite, string slLine, bool blCode)
        {
            // In encoded mode the line break is appended before encoding so it is obscured along
            // with the text.
            if (blCode) slWrite.Write(Code(slLine + "\r\n"));
            else slWrite.WriteLine(slLine);
        }
        //Анализ и обработка на случай кодированного файла
        private bool CheckCode(FileStream flFile, StreamReader slRead)
        {
            // Peek consumes nothing; the marker is then read away so it does not reach the decoded
            // text.
            if (slRead.Peek() == 0xFFFF)
            {
                slRead.Read();
                return true;
            }
            else return false;
        }
        //Преобразование данных кодирование/раскодирование
        private string Code(string slLine)
        {
            string sLine = "";
            char cTmp;
            foreach (char cChar in slLine)
            {
                // XOR with a fixed value is its own inverse, so the same method both encodes and
                // decodes.
                cTmp = (char)(cChar ^ 0xCA);
                sLine += cTmp;
            }
            return sLine;
        }

        //Установить параметры текстового хранения данных
        public void Set(string slIndent, string slSeparator)
        {
            sIndent = slIndent;    //Отступ
            sSeparator = slSeparator; //Разрелитель значений, по умолчанию табуляция
        }
        //Очистить список
        public void Clear() { lTree.Clear(); lList.Clear(); }
    }
}

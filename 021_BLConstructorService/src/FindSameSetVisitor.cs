using BL.Core.Interface;
using System;

namespace BL.Constructor.Service
{
    /// <summary>
    /// проверка на одинаковые набор
    /// </summary>
    public class FindSameSetVisitor : Visitor
    {
        #region Fields

        /// <summary>
        /// имя набора для поиска
        /// </summary>
        private String _setName;

        /// <summary>
        /// признак уже просмотренного набора
        /// </summary>
        private Boolean _isRecursion;

        #endregion

        #region Constructor

        /// <summary>
        /// Конструктор
        /// </summary>
        /// <param name="setName">имя набора</param>
        /// <param name="isRecursion">является ли набор уже просмотренным</param>
        public FindSameSetVisitor(String setName, Boolean isRecursion)
        {
            // Visits can only turn this to true and never back to false, so read it after the
            // whole tree has been walked.
            Exist = false;
            _setName = setName;
            _isRecursion = isRecursion;
        }

        #endregion

        #region  Properties
        
        /// <summary>
        /// Получить признак найден ли такой однотипный набор
        /// </summary>
        public Boolean Exist
        {
            get;
            set;
        }

        #endregion
        #region Methods override

        /// <summary>
        /// обработать текущий элемент типа IRecSet
        /// признак IsRecursion = false => просматриваем только первый уровень набора на наличее детей
        /// только если есть хотя бы одна связанная сущность, то cчитается, что такой набор уже есть
        /// </summary>
        /// <param name="set">текущий набор сущьностей</param>
        public override void VisitRecSetHeader(IRecSet set)
        {
            // нет необходимости проверять рекурсивный набор, проверяем только основные наборы
            if (!_isRecursion && set.Name == _setName)
            {
                // A null or empty child array leaves Exist unchanged.
                if (set.Children != null
                    && set.Children.Length > 0)
                {
                    // One matching set with any child is enough, and later visits cannot clear the
                    // result.
                    Exist = true;
                }
            }
        }

        /// <summary>
        /// обработать текущий элемент типа IRecSet
        /// для обычного набора:
        //   1)только первый уровень перебора у обычного набора: на наличее детей
        //     только если есть хотя бы одна связанная сущность, то cчитается, что такой набор уже есть
        //  для рекурсивного набора:
        //   1)у всех детей рекурсивного набора просматриваем уровни ниже: все уровни нарезки на наличее детей
        //     только если есть хотя бы одна связанная сущность у всех детей, то cчитается, что такой набор уже есть
        ///   Пример:
        //    Есть обычный набор РаботаОрганизации      и после него рекурсивный набор ОрганизацияРабочаяГруппа
        //   значит просматриваем все дети рекурсивного набора и на наличие детей у каждого из них
        //   если зглубляемся всеми уровнями до конца есть ссылка то такой набор считается заполненным
        /// </summary>
        /// <param name="set">текущий набор сущьностей</param>
        public override void VisitRecSet(IRecSet set)
        {
            // This is the same first-level check as in the header visit, so a plain set is found
            // through either visit method.
            if (!_isRecursion && set.Name == _setName)
            {
                if (set.Children != null
                    && set.Children.Length > 0)
                {
                    Exist = true;
                }
            }
            // A recursive search counts a match only through this method. The header visit ignores
            // it, and the set must be filled one level below its children.
            if (_isRecursion && (set.Name == _setName) && CheckRefSetIsLoaded(set))
            {
                Exist = true;
            }
        }

        #endregion

        #region Methods
        /// <summary>
        /// Проверить что все дети рекурсивного набора имеют детей 
        ///   если глубина полностью заполнена детьми => этот рекурсивный набор считается уже заполенным ранее
        ///////// Пример:
        //////////    Есть обычный набор РаботаОрганизации 2факта     и после него рекурсивный набор ОрганизацияРабочаяГруппа
        //////////   значит просматриваем все дети рекурсивного набора и на наличие детей у каждого из них
        //////////   если зглубляемся всеми уровнями до конца есть ссылка то такой набор считается заполненным
        /// </summary>
        /// <param name="set">набор за которым глубину полноты нужно проверить</param>
        /// <returns>заполнен ли набор ссылками на всю глубину</returns>
        private Boolean CheckRefSetIsLoaded(IRecSet set)
        {
            // если есть уже детей в наборе
            for (int i = 0; i < set.Children.Length; i++)
            {
                // Only grandchildren that are record sets are checked, and only for having at
                // least one child. Levels deeper than that are not examined.
                foreach (INode fact in set.Children[i].Children)
                {
                    // если не рекурсивный, то пропускаем
                    if (!(fact is IRecSet))
                        continue;
                    // если потомок не имеет под собой потомка, то значение полной загрузки ложное
                    if ((fact as IRecSet).Children == null || (fact as IRecSet).Children.Length == 0)
                        return false;
                }

            }
            // Reached when no nested record set is empty. A set with no children has no linked
            // entity and is not filled; one whose grandchildren are not record sets counts as filled.
            return set.Children.Length > 0;
        }
        #endregion

    }
}

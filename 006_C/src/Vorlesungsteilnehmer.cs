/*
 * Keeps lecture participants in a List created with the given capacity as its initial size. Add
 * does not compare against that capacity. The count and filter methods select by exact gender code
 * through LINQ and List predicates.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace C
{
    class Vorlesungsteilnehmer
    {
        List<StudentIn> liste;
        int capacity;
        public int Capacity {
            get { return capacity; }
        }

        public Vorlesungsteilnehmer(int capacity)
        {
            this.capacity = capacity;
            liste = new List<StudentIn>(capacity);
        }
        public int Count() 
        {
            return liste.Count();
        }

        public int CountM()
        {
            // Compares case-sensitively, so 'M' is not counted.
            return liste.Count(s => s.Gender == 'm');
        }
        public int CountF()
        {
            return liste.Count(s => s.Gender == 'w');
        }

        public List<StudentIn> GetF()
        {
                // FindAll builds a new list, so adding to or removing from the result leaves the
                // participants unchanged.
                return liste.FindAll(s => s.Gender == 'w'); 
        }

        //Index Operator for access to Studentenliste
        public StudentIn this[int i]
        {
            // An index outside 0..Count-1 throws ArgumentOutOfRangeException from the List.
            get { return liste[i]; }
            set { liste[i] = value; }
        }
        //Add/Remove Student

        public void Add(StudentIn studentIn) 
        {
            liste.Add(studentIn);
        }

        public void Remove(StudentIn studentIn) 
        {
            // Removes only the first match and does nothing if the student is absent.
            liste.Remove(studentIn);
        }
    }
}

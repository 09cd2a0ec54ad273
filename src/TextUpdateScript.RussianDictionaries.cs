/*
 * Fills the English-to-Russian tables kept by the GlobalVariables component on the "areaContainer"
 * object. Two methods rebuild the item-name tables, one with instrumental forms and one with
 * accusative forms, from parallel lists of 135 pairs that have identical English keys in identical
 * order. The other two methods only empty the text and conversation tables. Every method finds the
 * container, clears its own table and then adds, so a call replaces that table's contents instead
 * of extending it. No method touches another's table, and none of them depends on the order in
 * which the four are called.
 */
using UnityEngine;

public partial class TextUpdateScript : MonoBehaviour {

	/// <summary>
	/// Fills the table of item names in the instrumental case (for example "Полотенцем"), which is
	/// the form that follows "with" in Russian. Keys are the English item names. Lookups match the
	/// exact spelling and are case-sensitive, so each key must equal the English name character for
	/// character, as written here.
	/// </summary>
	public void DefineRussianDictionaryUseWith()
	{
		// GameObject.Find searches only active objects and returns null on a miss. If
		// "areaContainer" is inactive or renamed, the GetComponent call below throws a
		// NullReferenceException before the table is touched.
		GameObject areaContainer = GameObject.Find("areaContainer");
		GameObject Inventory = GameObject.Find("Inventory");
		GameObject Common_Sounds = GameObject.Find("Common_Sounds");

		// If areaContainer lacks a GlobalVariables component, GetComponent returns null and the
		// Clear call below throws.
		GlobalVariables globalVariablesScript = areaContainer.GetComponent<GlobalVariables>();
		// Clear must come before the Adds. Dictionary.Add throws ArgumentException on a key that
		// is already present, so calling this method a second time without clearing would fail on
		// "Towel". The same exception fires if a key is repeated within this list, and every entry
		// after the repeat would be left out.
		globalVariablesScript.EnglishToRussianUseWith.Clear ();
		// Each English key here also appears in DefineRussianDictionaryUseWithSource. In the shown
		// lists the keys and their order match, so an item found in one table is also found in the
		// other. A new item should be added to both methods.
		globalVariablesScript.EnglishToRussianUseWith.Add ("Towel","Полотенцем");
		// This key has a lower-case "towel", while "Sweaty Towel" further down is capitalised, so
		// the keys follow no single casing rule. A lookup for "Wet Towel" finds neither entry, and
		// a new key must copy the item name's exact casing rather than the style of its
		// neighbours.
		globalVariablesScript.EnglishToRussianUseWith.Add ("Wet towel","Мокрым Полотенцем");
		globalVariablesScript.EnglishToRussianUseWith.Add ("Liquid Soap","Жидким Мылом");
		// Keys are compared whole, never by prefix, so "Towel with blood" is its own entry and
		// never falls back to the "Towel" value. If a longer item name is missing from the table,
		// the lookup fails even though a shorter key such as "Towel" is a prefix of it.
		globalVariablesScript.EnglishToRussianUseWith.Add ("Towel with blood","Полотенцем с кровью");
		globalVariablesScript.EnglishToRussianUseWith.Add ("Towel with glass","Полотенцем с осколком");
		globalVariablesScript.EnglishToRussianUseWith.Add ("Max hair","Волосом Макса");
		globalVariablesScript.EnglishToRussianUseWith.Add ("Poetic Edda","Старой Эддой");
		globalVariablesScript.EnglishToRussianUseWith.Add ("Odyssey","Одиссеей");
		// Worked pair: "Crowbar" maps to "Ломом" here and to "Лом" in the accusative table. The
		// same English name yields either form depending on which table is read, and neither form
		// is computed from the other.
		globalVariablesScript.EnglishToRussianUseWith.Add ("Crowbar","Ломом");
		globalVariablesScript.EnglishToRussianUseWith.Add ("Cable","Кабелем");
		// The key has a hyphen with a space on each side. A name written with a bare hyphen, a
		// colon or a dash character is a different string and finds nothing. The value keeps the
		// same " - " shape.
		globalVariablesScript.EnglishToRussianUseWith.Add ("Book - Guide To Electronics","Книгой - гайд по электронике");
		globalVariablesScript.EnglishToRussianUseWith.Add ("Disc","Диском");
		globalVariablesScript.EnglishToRussianUseWith.Add ("Electronic parts","Электронными Запчастями");
		globalVariablesScript.EnglishToRussianUseWith.Add ("Box of tools","Коробкой с инструментами");
		globalVariablesScript.EnglishToRussianUseWith.Add ("Rubber gloves","Резиновыми перчатками");
		globalVariablesScript.EnglishToRussianUseWith.Add ("Sandwitch","Сэндвичем");
		globalVariablesScript.EnglishToRussianUseWith.Add ("Hammer","Молотком");
		globalVariablesScript.EnglishToRussianUseWith.Add ("Board","Доской");
		globalVariablesScript.EnglishToRussianUseWith.Add ("Nails","Гвоздями");
		globalVariablesScript.EnglishToRussianUseWith.Add ("Board with nails","Доской с гвоздями");
		globalVariablesScript.EnglishToRussianUseWith.Add ("Slingshot","Самострелом");
		globalVariablesScript.EnglishToRussianUseWith.Add ("Armed Slingshot","Заряженным самострелом");
		globalVariablesScript.EnglishToRussianUseWith.Add ("Pepper","Перцем");
		// Casing varies between similar keys: "Rubber Band" is title case while "Rubber gloves"
		// above is not. Each entry must be looked up exactly as written, and copying a
		// neighbouring line's casing when adding an item would create a key that differs from the
		// item name.
		globalVariablesScript.EnglishToRussianUseWith.Add ("Rubber Band","Резиновой Лентой");
		globalVariablesScript.EnglishToRussianUseWith.Add ("Short Rope","Короткой веревкой");
		globalVariablesScript.EnglishToRussianUseWith.Add ("Canned Food","Консервами");
		globalVariablesScript.EnglishToRussianUseWith.Add ("Flashlight","Фонариком");
		// "Flashlight with rope" uses "with" and "Flashlight rubber band" on the next line does
		// not, so the combined names can't be built from "Flashlight" plus a part by any pattern.
		// Each combination is its own key and has to be spelled exactly as stored.
		globalVariablesScript.EnglishToRussianUseWith.Add ("Flashlight with rope","Фонариком с веревкой");
		globalVariablesScript.EnglishToRussianUseWith.Add ("Flashlight rubber band","Фонариком с резиновой лентой");
		globalVariablesScript.EnglishToRussianUseWith.Add ("Emergency Lamp","Аварийной лампой");
		globalVariablesScript.EnglishToRussianUseWith.Add ("Damaged Fuel Pod","Поврежденной топливной капсулой");
		globalVariablesScript.EnglishToRussianUseWith.Add ("Intact Fuel Pod","Целой топливной капсулой");
		globalVariablesScript.EnglishToRussianUseWith.Add ("Chain","Цепью");
		globalVariablesScript.EnglishToRussianUseWith.Add ("Glue","Клеем");
		globalVariablesScript.EnglishToRussianUseWith.Add ("Welding Machine","Сварочным аппаратом");
		globalVariablesScript.EnglishToRussianUseWith.Add ("Acid","Кислотой");
		globalVariablesScript.EnglishToRussianUseWith.Add ("Steel","Сталью");
		globalVariablesScript.EnglishToRussianUseWith.Add ("Plastic","Пластиком");
		globalVariablesScript.EnglishToRussianUseWith.Add ("Copper","Медью");
		globalVariablesScript.EnglishToRussianUseWith.Add ("Chair Leg","Ножкой от стула");
		globalVariablesScript.EnglishToRussianUseWith.Add ("EMP Blast Ring","Кольцом ЭМИ взрыва");
		globalVariablesScript.EnglishToRussianUseWith.Add ("Achiles","Ахиллесом");
		globalVariablesScript.EnglishToRussianUseWith.Add ("Mirror on a Pole","Зеркалом на палке");
		globalVariablesScript.EnglishToRussianUseWith.Add ("Small Mirror","Маленьким зеркалом");
		globalVariablesScript.EnglishToRussianUseWith.Add ("Shiv","Заточкой");
		// Every mini-disc key starts with "MiniDisc: ", a colon and one space, followed by the
		// title. In this table the values open with "Мини-диском: " and keep the title after it,
		// so only the prefix carries the instrumental ending.
		globalVariablesScript.EnglishToRussianUseWith.Add ("MiniDisc: Modern Locks","Мини-диском: Современные замки");
		globalVariablesScript.EnglishToRussianUseWith.Add ("Dried Meat","Сушеным мясом");
		globalVariablesScript.EnglishToRussianUseWith.Add ("Laser Grid Generator","Генератором Лазерного Заграждения");
		globalVariablesScript.EnglishToRussianUseWith.Add ("Datapad","Портативным компьютером");
		globalVariablesScript.EnglishToRussianUseWith.Add ("MiniDisc: Safety at Reactor Operation","Мини-диском: Безопасность при обращении с реактором");
		// The code "VXZTP-357" appears unchanged in the key and in both Russian values. Only the
		// words around it are translated, so the key must keep the same letters, hyphen and
		// digits.
		globalVariablesScript.EnglishToRussianUseWith.Add ("MiniDisc: VXZTP-357 Server Maintenance","Мини-диском: Поддержка серверов VXZTP-357");
		globalVariablesScript.EnglishToRussianUseWith.Add ("MiniDisc: Quantum Hardware Manufacturing","Мини-диском: Производство квантовой аппаратуры");
		globalVariablesScript.EnglishToRussianUseWith.Add ("MiniDisc: Brain Stimulating Hardware","Мини-диском: Мозго-стимулирующая аппаратура");
		globalVariablesScript.EnglishToRussianUseWith.Add ("MiniDisc: Security MiniBombs","Мини-диском: МиниБомбы системы безопасности");
		globalVariablesScript.EnglishToRussianUseWith.Add ("Sweaty Towel","Потным полотенцем");
		globalVariablesScript.EnglishToRussianUseWith.Add ("Dumbbell","Гантелей");
		globalVariablesScript.EnglishToRussianUseWith.Add ("Barbell Disc","Диском от штанги");
		globalVariablesScript.EnglishToRussianUseWith.Add ("Acetone","Ацетоном");
		globalVariablesScript.EnglishToRussianUseWith.Add ("Mast Nakali blood sample","Кровью Маста Накали");
		globalVariablesScript.EnglishToRussianUseWith.Add ("Quantronic Core","Квантронным Ядром");
		globalVariablesScript.EnglishToRussianUseWith.Add ("Skeleton Key","Универсальной Отмычкой");
		globalVariablesScript.EnglishToRussianUseWith.Add ("Postrium","Постриумом");
		globalVariablesScript.EnglishToRussianUseWith.Add ("Xenride","Ксенридом");
		globalVariablesScript.EnglishToRussianUseWith.Add ("Note","Запиской");
		globalVariablesScript.EnglishToRussianUseWith.Add ("Apple","Яблоком");
		globalVariablesScript.EnglishToRussianUseWith.Add ("Walkie Talkie","Портативной рацией");
		globalVariablesScript.EnglishToRussianUseWith.Add ("Hobbit","Хоббитом");
		globalVariablesScript.EnglishToRussianUseWith.Add ("Toothbrush","Зубной щеткой");
		// "Blood pack" has a lower-case "pack", while the possessive blood-pack keys below use
		// "Blood Pack". They are separate entries, and a lookup must match the casing of the
		// specific one.
		globalVariablesScript.EnglishToRussianUseWith.Add ("Blood pack","Кровью для переливания");
		globalVariablesScript.EnglishToRussianUseWith.Add ("Syringe","Шприцем");
		// Possessive keys like this one contain a straight ASCII apostrophe. A name written with a
		// typographic apostrophe is a different string, so it would miss here and in the
		// accusative table alike.
		globalVariablesScript.EnglishToRussianUseWith.Add ("Maya Ada's Blood Pack","Кровью Мая Ады");
		globalVariablesScript.EnglishToRussianUseWith.Add ("My Blood Pack","Моей кровью");
		globalVariablesScript.EnglishToRussianUseWith.Add ("Vera Atid's Blood Pack","Кровью Веры Атид");
		globalVariablesScript.EnglishToRussianUseWith.Add ("Book: Signs of Potentional Maniac","Книгой: Признаки потенциального маньяка");
		globalVariablesScript.EnglishToRussianUseWith.Add ("Book: Morale in the Confined Space","Книгой: Мораль в замкнутом пространстве");
		globalVariablesScript.EnglishToRussianUseWith.Add ("Gun","Пистолетом");
		globalVariablesScript.EnglishToRussianUseWith.Add ("Kevlar Vest","Бронежилетом");
		globalVariablesScript.EnglishToRussianUseWith.Add ("Baton","Дубинкой");
		globalVariablesScript.EnglishToRussianUseWith.Add ("Neural Enhancer","Нейро-Усилителем");
		globalVariablesScript.EnglishToRussianUseWith.Add ("Pet Control Collar","Ошейником контроля над животными");
		// The two lab cards on these lines differ only in their first word, and their Russian
		// values differ in the matching place. A lookup must use the spelling "Seperator" exactly
		// as the key has it.
		globalVariablesScript.EnglishToRussianUseWith.Add ("Merger Lab Access Card","Ключ-картой лаборатории Соединителя");
		globalVariablesScript.EnglishToRussianUseWith.Add ("Seperator Lab Access Card","Ключ-картой лаборатории Разделителя");
		// "Mini Bomb", with a space, is unrelated to "MiniBombs" inside the mini-disc title above.
		// Spaces inside a key count like any other character, so "MiniBomb" would not find this
		// entry.
		globalVariablesScript.EnglishToRussianUseWith.Add ("Mini Bomb","Мини Бомбой");
		globalVariablesScript.EnglishToRussianUseWith.Add ("Detonator","Детонатором");
		// The crate keys build on one another: "Large Crate", "Open Large Crate", "Heavy Crate",
		// "Very Heavy Crate" and the "Wired" versions. Because only whole keys match, every
		// variant that is looked up needs its own line here and a matching line in the accusative
		// table.
		globalVariablesScript.EnglishToRussianUseWith.Add ("Large Crate","Большым ящиком");
		globalVariablesScript.EnglishToRussianUseWith.Add ("Open Large Crate","Открытым ящиком");
		globalVariablesScript.EnglishToRussianUseWith.Add ("Heavy Crate","Тяжелым ящиком");
		globalVariablesScript.EnglishToRussianUseWith.Add ("Very Heavy Crate","Очень тяжелым ящиком");
		globalVariablesScript.EnglishToRussianUseWith.Add ("Wired Crate","Заминированным ящиком");
		globalVariablesScript.EnglishToRussianUseWith.Add ("Wired Heavy Crate","Заминированным тяжелым ящиком");
		globalVariablesScript.EnglishToRussianUseWith.Add ("Wired Very Heavy Crate","Заминированный очень тяжелый ящик");
		// "Mind Controlled Achiles" is a separate key from "Achiles". Renaming either item means
		// changing its key in both tables, or the new name finds nothing in the table left
		// unchanged.
		globalVariablesScript.EnglishToRussianUseWith.Add ("Mind Controlled Achiles","Контролируемым телепатией Ахиллесом");
		globalVariablesScript.EnglishToRussianUseWith.Add ("Scalpel","Скальпелем");
		globalVariablesScript.EnglishToRussianUseWith.Add ("Prototype Drugs Lab Access Card","Ключ-картой лаборатории Прототипных прапаратов");
		// "Neo Physics Lab Access Card" and "Neo-Physics Lab Access Card" differ by the hyphen.
		// They are two separate keys, and both must stay so that either name can be found.
		globalVariablesScript.EnglishToRussianUseWith.Add ("Neo Physics Lab Access Card","Ключ-картой лаборатории Нео-Физики");
		globalVariablesScript.EnglishToRussianUseWith.Add ("Rupa's Hair","Волосом Рупы");
		globalVariablesScript.EnglishToRussianUseWith.Add ("Harigol","Хариголом");
		globalVariablesScript.EnglishToRussianUseWith.Add ("Oblivion","Забвением");
		globalVariablesScript.EnglishToRussianUseWith.Add ("Sedative","Снотвоным");
		globalVariablesScript.EnglishToRussianUseWith.Add ("Strongbox","Сейфом");
		globalVariablesScript.EnglishToRussianUseWith.Add ("Harigol Antidote","Противоядием от Харигола");
		globalVariablesScript.EnglishToRussianUseWith.Add ("Leaf","Листом");
		globalVariablesScript.EnglishToRussianUseWith.Add ("Ship Floor Plan","Планом корабля");
		globalVariablesScript.EnglishToRussianUseWith.Add ("Kevlar Helmet","Кевларовым шлемом");
		globalVariablesScript.EnglishToRussianUseWith.Add ("Strange Eyeglasses","Странными очками");
		globalVariablesScript.EnglishToRussianUseWith.Add ("Varazium Lenses","Линзами из Варазиума");
		// This key uses the hyphenated "Neo-Physics", like the card key further down and unlike
		// the unhyphenated card key above. A guide name written without the hyphen would not be
		// found.
		globalVariablesScript.EnglishToRussianUseWith.Add ("Neo-Physics Lab Guide","Инструкцией лаборатории неофизики");
		globalVariablesScript.EnglishToRussianUseWith.Add ("Tablet Computer","Планшетом");
		globalVariablesScript.EnglishToRussianUseWith.Add ("Tablet Super Computer","Супер Компьютером");
		globalVariablesScript.EnglishToRussianUseWith.Add ("Solar Queen","Королеврй Солнца");
		globalVariablesScript.EnglishToRussianUseWith.Add ("Captain Master Key","Мастер-Ключом Капитана");
		globalVariablesScript.EnglishToRussianUseWith.Add ("Neo-Physics Lab Access Card","Карточкой доступа в лабораторию нео-физики");
		globalVariablesScript.EnglishToRussianUseWith.Add ("Bookmarker","Закладкой");
		// The Russian value ends with a space, and that space goes into any text built from it.
		globalVariablesScript.EnglishToRussianUseWith.Add ("Crew Dossier","Досье экипажа ");
		globalVariablesScript.EnglishToRussianUseWith.Add ("Stethoscope","Стетоскопом");
		globalVariablesScript.EnglishToRussianUseWith.Add ("Antimatter Container","Контейнером для антивещества");
		// "Contained Antimatter" and "Antimatter Container" use the same two words in a different
		// order and map to different values. Swapping the values would print one object's name for
		// the other.
		globalVariablesScript.EnglishToRussianUseWith.Add ("Contained Antimatter","Контейнер с антивеществом");
		globalVariablesScript.EnglishToRussianUseWith.Add ("Paratempus Capsule","Паратемпус-Капсулой");
		globalVariablesScript.EnglishToRussianUseWith.Add ("Rejuvinator","Восстановителем");
		globalVariablesScript.EnglishToRussianUseWith.Add ("Frozen Vacuum","Замороженным вакуумом");
		globalVariablesScript.EnglishToRussianUseWith.Add ("Stored Light","Консервированным светом");
		globalVariablesScript.EnglishToRussianUseWith.Add ("Void Sphere","Сферой Пустоты");
		globalVariablesScript.EnglishToRussianUseWith.Add ("Wood Dust","Древесной пылью");
		globalVariablesScript.EnglishToRussianUseWith.Add ("Mirror Alloy","Зеркальным сплавом");
		globalVariablesScript.EnglishToRussianUseWith.Add ("Pseudo-Antimatter Bubble","Пузырем из псевдо антивещества");
		globalVariablesScript.EnglishToRussianUseWith.Add ("Mirror Armor","Зеркальной бронёй");
		globalVariablesScript.EnglishToRussianUseWith.Add ("Self Sustaining Space Capsule","Самоподдерживающейся космической капсулой");
		// This key differs from "Antimatter Container" above only by the "MiniDisc: " prefix. The
		// disc and the container are therefore separate entries, and a lookup for one never
		// returns the other.
		globalVariablesScript.EnglishToRussianUseWith.Add ("MiniDisc: Antimatter Container","Мини-диском: контейнер для антивещества");
		globalVariablesScript.EnglishToRussianUseWith.Add ("MiniDisc: High Penetrating Remotes","Мини-диском: высокопроникающие пульты");
		globalVariablesScript.EnglishToRussianUseWith.Add ("MiniDisc: Antrite Crystals","Мини-диском: Антритовые Кристаллы");
		globalVariablesScript.EnglishToRussianUseWith.Add ("MiniDisc: Modern Lasers","Мини-диском: современные лазеры");
		globalVariablesScript.EnglishToRussianUseWith.Add ("MiniDisc: Advanced Psychological Treatments","Мини-диском: передовые психологические методы лечения");
		globalVariablesScript.EnglishToRussianUseWith.Add ("MiniDisc: Reality Incognita","Мини-диском:  Реалити Инкогнита");
		globalVariablesScript.EnglishToRussianUseWith.Add ("MiniDisc: Mirror Alloys","Мини-диском: Зеркальные Сплавы");
		// The key wraps the name in straight single quotes, while the Russian value uses «»
		// quotes. The key's quote characters must match the item name exactly, but the value's
		// quotes can be anything.
		globalVariablesScript.EnglishToRussianUseWith.Add ("MiniDisc: The 'Veles' Corporation","Мини-диском: Корпорация «Велес»");
	}

	/// <summary>
	/// Fills the table of item names in the accusative case (for example "Полотенце"), used when
	/// the item is the selected source. This method has the same lookup rules and the same failure
	/// points as DefineRussianDictionaryUseWith.
	/// </summary>
	public void DefineRussianDictionaryUseWithSource()
	{
		// Each of the four methods clears and fills only its own table. If this method and
		// DefineRussianDictionaryUseWith are not both run after an edit, the two item tables can
		// hold different sets of keys until the other one is rebuilt.
		GameObject areaContainer = GameObject.Find("areaContainer");
		GameObject Inventory = GameObject.Find("Inventory");
		GameObject Common_Sounds = GameObject.Find("Common_Sounds");

		// A missing "areaContainer" or a missing GlobalVariables component makes this line or the
		// next throw, and the table is left as it was.
		GlobalVariables globalVariablesScript = areaContainer.GetComponent<GlobalVariables>();
		// Without Clear, a second call throws ArgumentException on the first Add, because every
		// key is already present.
		globalVariablesScript.EnglishToRussianUseWithSource.Clear ();
		// The keys must stay identical to those in DefineRussianDictionaryUseWith. An English name
		// present in only one table would be found in that table and missed in the other.
		globalVariablesScript.EnglishToRussianUseWithSource.Add ("Towel","Полотенце");
		// After a full run this table holds 135 pairs, the same count as the instrumental table.
		// If the counts differ after an edit, a key was added to or removed from only one of the
		// two lists.
		globalVariablesScript.EnglishToRussianUseWithSource.Add ("Wet towel","Мокрое полотенце");
		globalVariablesScript.EnglishToRussianUseWithSource.Add ("Liquid Soap","Жидкое Мыло");
		globalVariablesScript.EnglishToRussianUseWithSource.Add ("Towel with blood","Полотенце с кровью");
		globalVariablesScript.EnglishToRussianUseWithSource.Add ("Towel with glass","Полотенце с осколком");
		globalVariablesScript.EnglishToRussianUseWithSource.Add ("Max hair","Волос Макса");
		globalVariablesScript.EnglishToRussianUseWithSource.Add ("Poetic Edda","Старую Эдда");
		globalVariablesScript.EnglishToRussianUseWithSource.Add ("Odyssey","Одиссею");
		globalVariablesScript.EnglishToRussianUseWithSource.Add ("Crowbar","Лом");
		globalVariablesScript.EnglishToRussianUseWithSource.Add ("Cable","Кабель");
		globalVariablesScript.EnglishToRussianUseWithSource.Add ("Book - Guide To Electronics","Книгу - гайд по электронике");
		globalVariablesScript.EnglishToRussianUseWithSource.Add ("Disc","Диск");
		globalVariablesScript.EnglishToRussianUseWithSource.Add ("Electronic parts","Электронные запчасти");
		globalVariablesScript.EnglishToRussianUseWithSource.Add ("Box of tools","Коробку с инструментами");
		globalVariablesScript.EnglishToRussianUseWithSource.Add ("Rubber gloves","Резиновые перчатки");
		globalVariablesScript.EnglishToRussianUseWithSource.Add ("Sandwitch","Сэндвич");
		globalVariablesScript.EnglishToRussianUseWithSource.Add ("Hammer","Молоток");
		globalVariablesScript.EnglishToRussianUseWithSource.Add ("Board","Доску");
		globalVariablesScript.EnglishToRussianUseWithSource.Add ("Nails","Гвозди");
		globalVariablesScript.EnglishToRussianUseWithSource.Add ("Board with nails","Доску с гвоздями");
		globalVariablesScript.EnglishToRussianUseWithSource.Add ("Slingshot","Самострел");
		globalVariablesScript.EnglishToRussianUseWithSource.Add ("Armed Slingshot","Заряженный самострел");
		globalVariablesScript.EnglishToRussianUseWithSource.Add ("Pepper","Перец");
		globalVariablesScript.EnglishToRussianUseWithSource.Add ("Rubber Band","Резиновую Ленту");
		// Only the keys have to agree between the tables, and the Russian values are written
		// independently. Their casing can therefore differ, as here, where "Веревку" is
		// capitalised and the instrumental value "Короткой веревкой" is not.
		globalVariablesScript.EnglishToRussianUseWithSource.Add ("Short Rope","Короткую Веревку");
		globalVariablesScript.EnglishToRussianUseWithSource.Add ("Canned Food","Консервы");
		globalVariablesScript.EnglishToRussianUseWithSource.Add ("Flashlight","Фонарик");
		globalVariablesScript.EnglishToRussianUseWithSource.Add ("Flashlight with rope","Фонарик с веревкой");
		// The key lacks "with" here just as in the instrumental table, while the Russian value
		// still says "с резиновой лентой". The wording of a value is free, but its key must match
		// the other table character for character.
		globalVariablesScript.EnglishToRussianUseWithSource.Add ("Flashlight rubber band","Фонарик с резиновой лентой");
		globalVariablesScript.EnglishToRussianUseWithSource.Add ("Emergency Lamp","Аварийную лампу");
		globalVariablesScript.EnglishToRussianUseWithSource.Add ("Damaged Fuel Pod","Поврежденную топливную капсулу");
		globalVariablesScript.EnglishToRussianUseWithSource.Add ("Intact Fuel Pod","Целую топливную капсулу");
		globalVariablesScript.EnglishToRussianUseWithSource.Add ("Chain","Цепь");
		globalVariablesScript.EnglishToRussianUseWithSource.Add ("Glue","Клей");
		globalVariablesScript.EnglishToRussianUseWithSource.Add ("Welding Machine","Сварочный аппарат");
		globalVariablesScript.EnglishToRussianUseWithSource.Add ("Acid","Кислоту");
		globalVariablesScript.EnglishToRussianUseWithSource.Add ("Steel","Сталь");
		globalVariablesScript.EnglishToRussianUseWithSource.Add ("Plastic","Пластик");
		globalVariablesScript.EnglishToRussianUseWithSource.Add ("Copper","Медь");
		globalVariablesScript.EnglishToRussianUseWithSource.Add ("Chair Leg","Ножку от стула");
		globalVariablesScript.EnglishToRussianUseWithSource.Add ("EMP Blast Ring","Кольцо ЭМИ взрыва");
		// Russian masculine animate nouns take the genitive ending in the accusative, which is why
		// the value is "Ахиллеса" and not the base form. Values are stored whole, so nothing
		// derives this ending and each form must be written out.
		globalVariablesScript.EnglishToRussianUseWithSource.Add ("Achiles","Ахиллеса");
		globalVariablesScript.EnglishToRussianUseWithSource.Add ("Mirror on a Pole","Зеркало на палке");
		globalVariablesScript.EnglishToRussianUseWithSource.Add ("Small Mirror","Маленькое зеркало");
		globalVariablesScript.EnglishToRussianUseWithSource.Add ("Shiv","Заточку");
		globalVariablesScript.EnglishToRussianUseWithSource.Add ("MiniDisc: Modern Locks","Мини - диск: Современные замки");
		globalVariablesScript.EnglishToRussianUseWithSource.Add ("Dried Meat","Сушеное мясо");
		globalVariablesScript.EnglishToRussianUseWithSource.Add ("Laser Grid Generator","Генератор Лазерного Заграждения");
		globalVariablesScript.EnglishToRussianUseWithSource.Add ("Datapad","Портативный компьютер");
		globalVariablesScript.EnglishToRussianUseWithSource.Add ("MiniDisc: Safety at Reactor Operation","Мини - диск: Безопасность при обращении с реактором");
		globalVariablesScript.EnglishToRussianUseWithSource.Add ("MiniDisc: VXZTP-357 Server Maintenance","Мини-диск: Поддержка серверов VXZTP-357");
		globalVariablesScript.EnglishToRussianUseWithSource.Add ("MiniDisc: Quantum Hardware Manufacturing","Мини-диск: Производство квантовой аппаратуры");
		globalVariablesScript.EnglishToRussianUseWithSource.Add ("MiniDisc: Brain Stimulating Hardware","Мини-диск: Мозго-стимулирующая аппаратура");
		globalVariablesScript.EnglishToRussianUseWithSource.Add ("MiniDisc: Security MiniBombs","Мини-диск: МиниБомбы системы безопасности");
		globalVariablesScript.EnglishToRussianUseWithSource.Add ("Sweaty Towel","Потное полотенце");
		globalVariablesScript.EnglishToRussianUseWithSource.Add ("Dumbbell","Гантелю");
		globalVariablesScript.EnglishToRussianUseWithSource.Add ("Barbell Disc","Диск от штанги");
		globalVariablesScript.EnglishToRussianUseWithSource.Add ("Acetone","Ацетон");
		globalVariablesScript.EnglishToRussianUseWithSource.Add ("Mast Nakali blood sample","Кровь Маста Накали");
		globalVariablesScript.EnglishToRussianUseWithSource.Add ("Quantronic Core","Квантронное Ядро");
		// For feminine nouns ending in -а the forms all differ: "Отмычкой" is the instrumental
		// value, "Отмычку" is the accusative one here, and the base form "Отмычка" is stored in
		// neither table. No fixed suffix turns one table's value into the other's.
		globalVariablesScript.EnglishToRussianUseWithSource.Add ("Skeleton Key","Универсальную Отмычку");
		globalVariablesScript.EnglishToRussianUseWithSource.Add ("Postrium","Постриум");
		globalVariablesScript.EnglishToRussianUseWithSource.Add ("Xenride","Ксенрид");
		globalVariablesScript.EnglishToRussianUseWithSource.Add ("Note","Записку");
		globalVariablesScript.EnglishToRussianUseWithSource.Add ("Apple","Яблоко");
		globalVariablesScript.EnglishToRussianUseWithSource.Add ("Walkie Talkie","Портативную рацию");
		globalVariablesScript.EnglishToRussianUseWithSource.Add ("Hobbit","Хоббит");
		globalVariablesScript.EnglishToRussianUseWithSource.Add ("Toothbrush","Зубную щетку");
		globalVariablesScript.EnglishToRussianUseWithSource.Add ("Blood pack","Кровь для переливания");
		globalVariablesScript.EnglishToRussianUseWithSource.Add ("Syringe","Шприц");
		globalVariablesScript.EnglishToRussianUseWithSource.Add ("Maya Ada's Blood Pack","Кровь Мая Ады");
		globalVariablesScript.EnglishToRussianUseWithSource.Add ("My Blood Pack","Мою кровь");
		globalVariablesScript.EnglishToRussianUseWithSource.Add ("Vera Atid's Blood Pack","Кровь Веры Атид");
		globalVariablesScript.EnglishToRussianUseWithSource.Add ("Book: Signs of Potentional Maniac","Книгу: Признаки потенциального маньяка");
		globalVariablesScript.EnglishToRussianUseWithSource.Add ("Book: Morale in the Confined Space","Книгу: Мораль в замкнутом пространстве");
		globalVariablesScript.EnglishToRussianUseWithSource.Add ("Gun","Пистолет");
		globalVariablesScript.EnglishToRussianUseWithSource.Add ("Kevlar Vest","Бронежилет");
		globalVariablesScript.EnglishToRussianUseWithSource.Add ("Baton","Дубинку");
		globalVariablesScript.EnglishToRussianUseWithSource.Add ("Neural Enhancer","Нейро-Усилитель");
		globalVariablesScript.EnglishToRussianUseWithSource.Add ("Pet Control Collar","Ошейник контроля над животными");
		globalVariablesScript.EnglishToRussianUseWithSource.Add ("Merger Lab Access Card","Ключ-карта лаборатории Соединителя");
		globalVariablesScript.EnglishToRussianUseWithSource.Add ("Seperator Lab Access Card","Ключ-карта лаборатории Разделителя");
		globalVariablesScript.EnglishToRussianUseWithSource.Add ("Mini Bomb","Мини Бомбу");
		globalVariablesScript.EnglishToRussianUseWithSource.Add ("Detonator","Детонатор");
		// For inanimate masculine nouns the accusative equals the nominative, so "Большой ящик"
		// here reads like a base form. The instrumental table has a different ending for the same
		// key.
		globalVariablesScript.EnglishToRussianUseWithSource.Add ("Large Crate","Большой ящик");
		globalVariablesScript.EnglishToRussianUseWithSource.Add ("Open Large Crate","Открытый ящик");
		globalVariablesScript.EnglishToRussianUseWithSource.Add ("Heavy Crate","Тяжелый ящик");
		globalVariablesScript.EnglishToRussianUseWithSource.Add ("Very Heavy Crate","Очень тяжелый ящик");
		globalVariablesScript.EnglishToRussianUseWithSource.Add ("Wired Crate","Заминированный ящик");
		globalVariablesScript.EnglishToRussianUseWithSource.Add ("Wired Heavy Crate","Заминированный тяжелый ящик");
		globalVariablesScript.EnglishToRussianUseWithSource.Add ("Wired Very Heavy Crate","Заминированный очень тяжелый ящик");
		globalVariablesScript.EnglishToRussianUseWithSource.Add ("Mind Controlled Achiles","Контролируемый телепатией Ахиллес");
		globalVariablesScript.EnglishToRussianUseWithSource.Add ("Scalpel","Скальпель");
		globalVariablesScript.EnglishToRussianUseWithSource.Add ("Prototype Drugs Lab Access Card","Ключ-карта лаборатории Прототипных прапаратов");
		// This key and "Neo-Physics Lab Access Card" are distinct because of the hyphen. Both are
		// kept, as in the instrumental table.
		globalVariablesScript.EnglishToRussianUseWithSource.Add ("Neo Physics Lab Access Card","Ключ-карта лаборатории Нео-Физики");
		globalVariablesScript.EnglishToRussianUseWithSource.Add ("Rupa's Hair","Волос Рупы");
		globalVariablesScript.EnglishToRussianUseWithSource.Add ("Harigol","Харигол");
		globalVariablesScript.EnglishToRussianUseWithSource.Add ("Oblivion","Забвение");
		globalVariablesScript.EnglishToRussianUseWithSource.Add ("Sedative","Снотворное");
		globalVariablesScript.EnglishToRussianUseWithSource.Add ("Strongbox","Сейф");
		globalVariablesScript.EnglishToRussianUseWithSource.Add ("Harigol Antidote","Противоядие от Харигола");
		globalVariablesScript.EnglishToRussianUseWithSource.Add ("Leaf","Лист");
		globalVariablesScript.EnglishToRussianUseWithSource.Add ("Ship Floor Plan","План корабля");
		globalVariablesScript.EnglishToRussianUseWithSource.Add ("Kevlar Helmet","Кевларовый шлем");
		globalVariablesScript.EnglishToRussianUseWithSource.Add ("Strange Eyeglasses","Странные очки");
		globalVariablesScript.EnglishToRussianUseWithSource.Add ("Varazium Lenses","Линзы из Варазиума");
		globalVariablesScript.EnglishToRussianUseWithSource.Add ("Neo-Physics Lab Guide","Инструкции лаборатории неофизики");
		globalVariablesScript.EnglishToRussianUseWithSource.Add ("Tablet Computer","Планшет");
		globalVariablesScript.EnglishToRussianUseWithSource.Add ("Tablet Super Computer","Планшет Супер Компьютер");
		globalVariablesScript.EnglishToRussianUseWithSource.Add ("Solar Queen","Королева Солнца");
		globalVariablesScript.EnglishToRussianUseWithSource.Add ("Captain Master Key","Мастер-Ключ Капитана");
		globalVariablesScript.EnglishToRussianUseWithSource.Add ("Neo-Physics Lab Access Card","Карточка доступа в лабораторию Нео-Физики");
		globalVariablesScript.EnglishToRussianUseWithSource.Add ("Bookmarker","Закладка");
		// Here too the value ends with a space, so both Russian forms of this item carry it into
		// any text built from them.
		globalVariablesScript.EnglishToRussianUseWithSource.Add ("Crew Dossier","Досье экипажа ");
		globalVariablesScript.EnglishToRussianUseWithSource.Add ("Stethoscope","Стетоскоп");
		globalVariablesScript.EnglishToRussianUseWithSource.Add ("Antimatter Container","Контейнер для антивещества");
		globalVariablesScript.EnglishToRussianUseWithSource.Add ("Contained Antimatter","Контейнер с антивеществом");
		globalVariablesScript.EnglishToRussianUseWithSource.Add ("Paratempus Capsule","Паратемпус-Капсула");
		globalVariablesScript.EnglishToRussianUseWithSource.Add ("Rejuvinator","Восстановитель");
		globalVariablesScript.EnglishToRussianUseWithSource.Add ("Frozen Vacuum","Замороженный вакуум");
		globalVariablesScript.EnglishToRussianUseWithSource.Add ("Stored Light","Консервированный свет");
		globalVariablesScript.EnglishToRussianUseWithSource.Add ("Void Sphere","Сфера Пустоты");
		globalVariablesScript.EnglishToRussianUseWithSource.Add ("Wood Dust","Древесная пыль");
		globalVariablesScript.EnglishToRussianUseWithSource.Add ("Mirror Alloy","Зеркальный сплав");
		globalVariablesScript.EnglishToRussianUseWithSource.Add ("Pseudo-Antimatter Bubble","Пузырь из псевдо антивещества");
		globalVariablesScript.EnglishToRussianUseWithSource.Add ("Mirror Armor","Зеркальная броня");
		globalVariablesScript.EnglishToRussianUseWithSource.Add ("Self Sustaining Space Capsule","Самоподдерживающаяся космическая капсула");
		// In this block the mini-disc values start with "Мини-диск: " where the instrumental table
		// has "Мини-диском: ". The titles after the colon are the same in both tables, so only the
		// prefix changes between the two forms.
		globalVariablesScript.EnglishToRussianUseWithSource.Add ("MiniDisc: Antimatter Container","Мини-диск: контейнер для антивещества");
		globalVariablesScript.EnglishToRussianUseWithSource.Add ("MiniDisc: High Penetrating Remotes","Мини-диск: высокопроникающие пульты");
		globalVariablesScript.EnglishToRussianUseWithSource.Add ("MiniDisc: Antrite Crystals","Мини-диск: Антритовые Кристаллы");
		globalVariablesScript.EnglishToRussianUseWithSource.Add ("MiniDisc: Modern Lasers","Мини-диск: современные лазеры");
		globalVariablesScript.EnglishToRussianUseWithSource.Add ("MiniDisc: Advanced Psychological Treatments","Мини-диск: передовые психологические методы лечения");
		globalVariablesScript.EnglishToRussianUseWithSource.Add ("MiniDisc: Reality Incognita","Мини-диск:  Реалити Инкогнита");
		globalVariablesScript.EnglishToRussianUseWithSource.Add ("MiniDisc: Mirror Alloys","Мини-диск: Зеркальные Сплавы");
		globalVariablesScript.EnglishToRussianUseWithSource.Add ("MiniDisc: The 'Veles' Corporation","Мини-диск: Корпорация «Велес»");
	}

	/// <summary>
	/// Resets the table that ShowTextOutput reads for Russian. No lines are defined for it yet, so
	/// every lookup falls back to the English text.
	/// </summary>
	public void DefineRussianDictionary()
	{
		GameObject areaContainer = GameObject.Find("areaContainer");
		// If "areaContainer" is not found, or it lacks GlobalVariables, this line or the next
		// throws before Clear runs, and the table keeps whatever it held.
		GlobalVariables globalVariablesScript = areaContainer.GetComponent<GlobalVariables>();
		// With no Adds, this method can't hit a duplicate key. Clear on an empty table does
		// nothing, so the method can run any number of times with the same result.
		globalVariablesScript.EnglishToRussian.Clear ();
	}

	/// <summary>
	/// Resets the table that the conversation scripts read for Russian. No lines are defined for it
	/// yet, so every lookup falls back to the English text.
	/// </summary>
	public void DefineRussianDictionaryConversations()
	{
		GameObject areaContainer = GameObject.Find("areaContainer");
		// This table is separate from EnglishToRussian, and clearing one leaves the other as it
		// was, so each needs its own call to be reset.
		GlobalVariables globalVariablesScript = areaContainer.GetComponent<GlobalVariables>();
		globalVariablesScript.EnglishToRussianConversations.Clear ();
	}
}
